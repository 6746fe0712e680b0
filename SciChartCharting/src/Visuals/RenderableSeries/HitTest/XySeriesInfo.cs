/*
 * Lets C# code work with a Java hit-test result for a series with x and y values. The x and y
 * values are typed as Comparable and live only in the Java object's fields, which every property
 * reads or writes through JNI. The Java class has a type parameter bounded by the xy series base,
 * but this wrapper is not generic, so its constructor takes any Java object. The formatted text
 * properties call the Java getters nonvirtually and turn the resulting char sequence into a
 * string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='XySeriesInfo']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/XySeriesInfo", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"TRenderableSeries extends com.scichart.charting.visuals.renderableSeries.XyRenderableSeriesBase"})]
	public partial class XySeriesInfo : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='XySeriesInfo']/field[@name='xValue']"
		[Register ("xValue")]
		public unsafe global::Java.Lang.IComparable XValue {
			// Reads the field anew on each call. The returned wrapper owns the local reference,
			// and a null field gives null.
			get {
				const string __id = "xValue.Ljava/lang/Comparable;";

				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "xValue.Ljava/lang/Comparable;";

				// Turns the value into a local JNI reference for the write; a null value stores
				// Java null in the field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The local reference is freed even if the write throws, while the Java field
					// keeps its own reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='XySeriesInfo']/field[@name='yValue']"
		[Register ("yValue")]
		public unsafe global::Java.Lang.IComparable YValue {
			get {
				const string __id = "yValue.Ljava/lang/Comparable;";

				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "yValue.Ljava/lang/Comparable;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Handle of the bound Java class, taken from the static _members table.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// ThresholdClass and ThresholdType make base-type calls resolve against this Java class
		// and managed type.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// A per-type table that pairs the Java class name with the managed type, used for every
		// lookup by name and signature.
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/XySeriesInfo", typeof (XySeriesInfo));

		protected XySeriesInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='XySeriesInfo']/constructor[@name='XySeriesInfo' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.XyRenderableSeriesBase']]"
		[Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/XyRenderableSeriesBase;)V", "")]
		public unsafe XySeriesInfo (global::Java.Lang.Object renderableSeries) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The parameter is a plain Java object, so it is turned into a new local reference
			// here. The Java constructor's signature expects the xy series base type, and nothing
			// in this method checks the object's type.
			IntPtr native_renderableSeries = global::Android.Runtime.JNIEnv.ToLocalJniHandle (renderableSeries);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_renderableSeries);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/XyRenderableSeriesBase;)V", ((object) this).GetType (), __args);
				// Binds the new Java object before its constructor runs, so callbacks during
				// construction already find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/XyRenderableSeriesBase;)V", this, __args);
			} finally {
				// Frees the local reference made for the argument, whether construction succeeded
				// or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_renderableSeries);
				// Keeps the argument's wrapper alive until the JNI calls have finished.
				global::System.GC.KeepAlive (renderableSeries);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='XySeriesInfo']/method[@name='getFormattedXValue' and count(parameter)=0]"
		public unsafe global::Java.Lang.ICharSequence FormattedXValueFormatted {
			[Register ("getFormattedXValue", "()Ljava/lang/CharSequence;", "GetGetFormattedXValueHandler")]
			get {
				const string __id = "getFormattedXValue.()Ljava/lang/CharSequence;";
				try {
					// A nonvirtual call, so this class's getFormattedXValue runs even if a Java
					// subclass overrides it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public string FormattedXValue {
			get {
				// Returns null when Java returns null. The property is read for the test and again
				// for ToString, so the Java method runs twice on each access.
				if (FormattedXValueFormatted != null)
					return FormattedXValueFormatted.ToString ();

				return null;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='XySeriesInfo']/method[@name='getFormattedYValue' and count(parameter)=0]"
		public unsafe global::Java.Lang.ICharSequence FormattedYValueFormatted {
			[Register ("getFormattedYValue", "()Ljava/lang/CharSequence;", "GetGetFormattedYValueHandler")]
			get {
				const string __id = "getFormattedYValue.()Ljava/lang/CharSequence;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public string FormattedYValue {
			get {
				// Same null handling as FormattedXValue, calling the Java getter twice.
				if (FormattedYValueFormatted != null)
					return FormattedYValueFormatted.ToString ();

				return null;
			}
		}

	}
}
