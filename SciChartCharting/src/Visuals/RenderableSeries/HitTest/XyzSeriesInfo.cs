/*
 * Lets C# code work with a Java hit-test result for a series with x, y and z values. All three
 * values are typed as Comparable and stored only in the Java object's fields, which the properties
 * read and write through JNI on every access. The Java class has a type parameter bounded by the
 * xyz series base, but this wrapper is not generic, so its constructor accepts any Java object and
 * passes it on unchecked. Formatted x and y text comes from nonvirtual calls to the Java getters,
 * and that text is converted to strings. There is no formatted z accessor among these members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.RenderableSeries.HitTest
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='XyzSeriesInfo']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/XyzSeriesInfo", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"TRenderableSeries extends com.scichart.charting.visuals.renderableSeries.XyzRenderableSeriesBase"})]
	public partial class XyzSeriesInfo : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='XyzSeriesInfo']/field[@name='xValue']"
		[Register ("xValue")]
		public unsafe global::Java.Lang.IComparable XValue {
			// Reads the field anew each time. The wrapper owns the returned local reference, and a
			// null field gives null.
			get {
				const string __id = "xValue.Ljava/lang/Comparable;";

				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "xValue.Ljava/lang/Comparable;";

				// Makes a temporary local reference for the write; a null value stores Java null.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// The local reference is freed even if the write throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='XyzSeriesInfo']/field[@name='yValue']"
		[Register ("yValue")]
		public unsafe global::Java.Lang.IComparable YValue {
			// The y value follows the same read path as the x value.
			get {
				const string __id = "yValue.Ljava/lang/Comparable;";

				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "yValue.Ljava/lang/Comparable;";

				// The y value follows the same write path as the x value, and its local reference
				// is freed in finally.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='XyzSeriesInfo']/field[@name='zValue']"
		[Register ("zValue")]
		public unsafe global::Java.Lang.IComparable ZValue {
			// Reads the third value from its own Comparable field in the same way as x and y.
			get {
				const string __id = "zValue.Ljava/lang/Comparable;";

				try {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "zValue.Ljava/lang/Comparable;";

				// A null value clears the Java z field, and the temporary local reference is freed
				// in finally.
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

		// A per-type table that pairs the Java class name with this managed type, used for lookups
		// by name and signature.
		internal static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/XyzSeriesInfo", typeof (XyzSeriesInfo));

		protected XyzSeriesInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='XyzSeriesInfo']/constructor[@name='XyzSeriesInfo' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.XyzRenderableSeriesBase']]"
		[Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/XyzRenderableSeriesBase;)V", "")]
		public unsafe XyzSeriesInfo (global::Java.Lang.Object renderableSeries) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;

			// The argument becomes a new local reference that the Java constructor receives. The
			// constructor signature names the xyz series base type, but the object's type is not
			// checked here.
			IntPtr native_renderableSeries = global::Android.Runtime.JNIEnv.ToLocalJniHandle (renderableSeries);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_renderableSeries);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/XyzRenderableSeriesBase;)V", ((object) this).GetType (), __args);
				// Binds the new Java object to this wrapper before its constructor runs, so
				// callbacks during construction already find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/XyzRenderableSeriesBase;)V", this, __args);
			} finally {
				// The local reference for the argument is freed whether construction succeeded or
				// threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_renderableSeries);
				// Keeps the argument's wrapper from being collected until the JNI calls have
				// finished.
				global::System.GC.KeepAlive (renderableSeries);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='XyzSeriesInfo']/method[@name='getFormattedXValue' and count(parameter)=0]"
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
				// Returns null when Java returns null, and otherwise the ToString of the char
				// sequence. The getter is called twice.
				if (FormattedXValueFormatted != null)
					return FormattedXValueFormatted.ToString ();

				return null;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.renderableSeries.hitTest']/class[@name='XyzSeriesInfo']/method[@name='getFormattedYValue' and count(parameter)=0]"
		public unsafe global::Java.Lang.ICharSequence FormattedYValueFormatted {
			[Register ("getFormattedYValue", "()Ljava/lang/CharSequence;", "GetGetFormattedYValueHandler")]
			get {
				const string __id = "getFormattedYValue.()Ljava/lang/CharSequence;";
				try {
					// Nonvirtual call to this class's getFormattedYValue; the wrapper owns the
					// returned local reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public string FormattedYValue {
			get {
				// Same null handling as FormattedXValue, with two calls to the Java getter.
				if (FormattedYValueFormatted != null)
					return FormattedYValueFormatted.ToString ();

				return null;
			}
		}

	}
}
