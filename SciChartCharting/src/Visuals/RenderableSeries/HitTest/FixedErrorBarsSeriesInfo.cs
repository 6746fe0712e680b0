/*
 * Exposes a Java hit-test result object for fixed error bar series to managed code. It offers a
 * constructor that builds the Java object from a series, read and write access to low and high
 * value fields, and read-only formatted text for both values. Every member finds its Java field or
 * method through the shared _members table by a name plus JNI signature string, then moves handles
 * across JNI. Each Formatted*Formatted property returns the Java CharSequence, and the matching
 * string property converts it with ToString, passing null through.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='FixedErrorBarsSeriesInfo']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/FixedErrorBarsSeriesInfo", DoNotGenerateAcw=true)]
	public partial class FixedErrorBarsSeriesInfo : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.XySeriesInfo {
		/// <summary>
		/// Lookup table bound to the Java class name. All field and method access below goes
		/// through it, so the class string must match the Java type exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/FixedErrorBarsSeriesInfo", typeof (FixedErrorBarsSeriesInfo));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type let the runtime compare this type with an instance's actual
		/// managed type when it picks virtual or non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer flag says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected FixedErrorBarsSeriesInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='HitTestInfo']/field[@name='lowValue']"
		[Register ("lowValue")]
		public global::Java.Lang.IComparable LowValue {
			get {
				// The id joins the field name to its JNI type. A lookup through this class also
				// finds the field when a Java superclass declares it.
				const string __id = "lowValue.Ljava/lang/Comparable;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObjectValue yields a new local reference, and TransferLocalRef makes the
				// wrapper take it over and release it. A Java null in the field comes back as
				// null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "lowValue.Ljava/lang/Comparable;";
				// A fresh local reference is made for the value (zero for null) and deleted in
				// finally. This keeps the local reference table from growing even when SetValue
				// throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='HitTestInfo']/field[@name='highValue']"
		[Register ("highValue")]
		public global::Java.Lang.IComparable HighValue {
			get {
				// Same pattern as LowValue, keyed to the highValue field.
				const string __id = "highValue.Ljava/lang/Comparable;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "highValue.Ljava/lang/Comparable;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='FixedErrorBarsSeriesInfo']/constructor[@name='FixedErrorBarsSeriesInfo' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.FastFixedErrorBarsRenderableSeries']]"
		[Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/FastFixedErrorBarsRenderableSeries;)V", "")]
		public unsafe FixedErrorBarsSeriesInfo (global::SciChart.Charting.Visuals.RenderableSeries.FastFixedErrorBarsRenderableSeries renderableSeries) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, as when Java itself creates
			// a managed subclass instance, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null series is passed to Java as a zero handle.
				__args [0] = new JniArgumentValue ((renderableSeries == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderableSeries).Handle);
				// The runtime type is passed so that a managed subclass gets its own Java peer.
				// FinishCreateInstance then runs the Java constructor with the series argument.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/FastFixedErrorBarsRenderableSeries;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/FastFixedErrorBarsRenderableSeries;)V", this, __args);
			} finally {
				// Keeps the series wrapper alive until the JNI calls return, so its handle stays
				// valid while Java reads it.
				global::System.GC.KeepAlive (renderableSeries);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='FixedErrorBarsSeriesInfo']/method[@name='getFormattedHighValue' and count(parameter)=0]"
		public unsafe global::Java.Lang.ICharSequence FormattedHighValueFormatted {
			[Register ("getFormattedHighValue", "()Ljava/lang/CharSequence;", "GetGetFormattedHighValueHandler")]
			get {
				const string __id = "getFormattedHighValue.()Ljava/lang/CharSequence;";
				// Non-virtual call: this class's Java getFormattedHighValue runs even if a Java
				// subclass overrides it. The returned local reference is handed to the wrapper.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public string FormattedHighValue {
			get {
				var __jls = FormattedHighValueFormatted;
				// Null from Java stays null; otherwise the CharSequence becomes a managed string.
				return __jls == null ? null : __jls.ToString ();
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='FixedErrorBarsSeriesInfo']/method[@name='getFormattedLowValue' and count(parameter)=0]"
		public unsafe global::Java.Lang.ICharSequence FormattedLowValueFormatted {
			[Register ("getFormattedLowValue", "()Ljava/lang/CharSequence;", "GetGetFormattedLowValueHandler")]
			get {
				const string __id = "getFormattedLowValue.()Ljava/lang/CharSequence;";
				// Non-virtual call to this class's Java getFormattedLowValue, mirroring the
				// high-value getter.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public string FormattedLowValue {
			get {
				var __jls = FormattedLowValueFormatted;
				// Null passes through; any other CharSequence is converted with ToString.
				return __jls == null ? null : __jls.ToString ();
			}
		}

	}
}
