/*
 * Wraps an abstract Java legend item base that holds a check box, a name text view and a point
 * marker, and exposes those three Java fields to subclasses as managed properties. Each property
 * read fetches the field through JNI and wraps the result. Each write turns the managed object
 * into a temporary local reference that is freed once the field is set. Theme application uses the
 * two-way pattern seen elsewhere: managed calls go to Java, and Java calls come back through a
 * cached delegate to the virtual managed method.
 */
using Android.Runtime;
using Android.Views;
using Java.Interop;
using System;

namespace SciChart.Charting.Visuals.Legend
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.legend']/class[@name='DefaultLegendItemBase']"
	[global::Android.Runtime.Register("com/scichart/charting/visuals/legend/DefaultLegendItemBase", DoNotGenerateAcw=true)]
	public abstract class DefaultLegendItemBase : global::SciChart.Charting.Visuals.Legend.LegendItemBase {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.legend']/class[@name='DefaultLegendItemBase']/field[@name='checkBox']"
		[Register ("checkBox")]
		protected global::Android.Widget.CheckBox? CheckBox {
			get {
				// The id joins the Java field name to its type signature, and the peer member
				// table uses that id to find the field.
				const string __id = "checkBox.Landroid/widget/CheckBox;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef lets the wrapper take over the local reference the read
				// returned. A null Java field gives a zero handle and so yields null, despite the
				// null-forgiving operator.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.CheckBox> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "checkBox.Landroid/widget/CheckBox;";
				// A null value gives a zero handle, which clears the Java field.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Freed in finally so the temporary reference is released even if SetValue
					// throws; without this, repeated sets would build up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.legend']/class[@name='DefaultLegendItemBase']/field[@name='name']"
		[Register ("name")]
		protected global::Android.Widget.TextView? Name {
			get {
				const string __id = "name.Landroid/widget/TextView;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Same read path as CheckBox: the returned local reference becomes owned by the
				// TextView wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "name.Landroid/widget/TextView;";
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.legend']/class[@name='DefaultLegendItemBase']/field[@name='pointMarker']"
		[Register ("pointMarker")]
		protected global::SciChart.Charting.Visuals.Legend.LegendPointMarker? PointMarker {
			get {
				const string __id = "pointMarker.Lcom/scichart/charting/visuals/legend/LegendPointMarker;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Same read path as the other fields, wrapping the result as LegendPointMarker.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Legend.LegendPointMarker> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "pointMarker.Lcom/scichart/charting/visuals/legend/LegendPointMarker;";
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The field is set from a temporary reference that is freed right after, as in
					// the other setters.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. Derived constructors chain here with a zero handle, so
		/// only the most derived constructor creates the Java object.
		/// </summary>
		protected DefaultLegendItemBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.legend']/class[@name='DefaultLegendItemBase']/constructor[@name='DefaultLegendItemBase' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register (".ctor", "(Landroid/view/View;)V", "")]
		protected unsafe DefaultLegendItemBase (global::Android.Views.View? itemView)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already set the handle.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((itemView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) itemView).Handle);
			// Because the class is abstract, this.GetType() is always a derived managed type, so
			// the Java object is created for that type's Java counterpart.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;)V", this, __args);
		}

		/// <summary>
		/// Delegate through which Java calls applyThemeProvider on managed objects; it is built on
		/// first request.
		/// </summary>
		static Delegate cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name through the Register attribute on ApplyThemeProvider, not called
		/// directly.
		/// </summary>
		static Delegate GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler ()
		{
			if (cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ == null)
				cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_);
			return cb_applyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_;
		}

		static void n_ApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_themeProvider)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Legend.DefaultLegendItemBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java theme provider as the managed interface without taking its reference,
			// then dispatches virtually so overrides run.
			var themeProvider = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Themes.IThemeProvider> (native_themeProvider, JniHandleOwnership.DoNotTransfer)!;
			__this.ApplyThemeProvider (themeProvider);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.legend']/class[@name='DefaultLegendItemBase']/method[@name='applyThemeProvider' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.themes.IThemeProvider']]"
		[Register ("applyThemeProvider", "(Lcom/scichart/charting/themes/IThemeProvider;)V", "GetApplyThemeProvider_Lcom_scichart_charting_themes_IThemeProvider_Handler")]
		public override unsafe void ApplyThemeProvider (global::SciChart.Charting.Themes.IThemeProvider? themeProvider)
		{
			const string __id = "applyThemeProvider.(Lcom/scichart/charting/themes/IThemeProvider;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null provider is passed to Java as null.
			__args [0] = new JniArgumentValue ((themeProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) themeProvider).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Hides LegendItemBase's table so field and method ids resolve against this Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/legend/DefaultLegendItemBase", typeof (DefaultLegendItemBase));
	}
}
