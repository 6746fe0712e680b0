/*
 * Exposes a Java high-low hit-test result object to .NET. The value properties read and write Java
 * fields directly, and the Formatted* properties call Java getters and turn the returned character
 * sequence into a string. Every access goes through the shared _members lookup table, converting
 * between JNI references and managed wrappers. Construction takes a renderable series, creates the
 * Java object, and binds it to this managed instance before the Java constructor finishes.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace SciChart.Charting.Visuals.RenderableSeries.HitTest {
    [global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/hitTest/HlSeriesInfo", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string [] {"TRenderableSeries extends com.scichart.charting.visuals.renderableSeries.HlRenderableSeriesBase"})]
    public class HlSeriesInfo : global::SciChart.Charting.Visuals.RenderableSeries.HitTest.SeriesInfo {

		// Caches the JNI class, field and method lookups for the Java class named here. Every
		// accessor below goes through it, and the JniPeerMembers, ThresholdClass and ThresholdType
		// overrides all hand out this same table.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/renderableSeries/hitTest/HlSeriesInfo", typeof (HlSeriesInfo));

		[Register ("highValue")]
		public global::Java.Lang.IComparable HighValue {
			get {
				// The field key is the Java field name joined to its JNI type signature by a dot.
				// TransferLocalRef hands the local reference from the read to the managed wrapper,
				// which then owns and releases it; a null Java field gives a null result.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceFields.GetObjectValue ("highValue.Ljava/lang/Comparable;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a fresh local reference, or zero for null, which stores a
				// Java null. The finally block deletes that reference after the write whether or
				// not SetValue throws, so references do not pile up on the JNI frame.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("highValue.Ljava/lang/Comparable;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("lowValue")]
		public global::Java.Lang.IComparable LowValue {
			get {
				// Same read pattern as HighValue, against the lowValue field.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceFields.GetObjectValue ("lowValue.Ljava/lang/Comparable;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same temporary-reference handling as the HighValue setter.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("lowValue.Ljava/lang/Comparable;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("xValue")]
		public global::Java.Lang.IComparable XValue {
			get {
				// Same read pattern, against the xValue field.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceFields.GetObjectValue ("xValue.Ljava/lang/Comparable;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("xValue.Ljava/lang/Comparable;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("yValue")]
		public global::Java.Lang.IComparable YValue {
			get {
				// Same read pattern, against the yValue field.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (_members.InstanceFields.GetObjectValue ("yValue.Ljava/lang/Comparable;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("yValue.Ljava/lang/Comparable;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Raw handle of the class reference owned by _members; callers must not delete it.
		internal static IntPtr class_ref {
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

		// Wraps a Java object that already exists; the caller's transfer flag decides whether this
		// wrapper takes over the reference.
		protected HlSeriesInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/scichart/charting/visuals/renderableSeries/HlRenderableSeriesBase;)V", "")]
		public unsafe HlSeriesInfo (global::Java.Lang.Object renderableSeries) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already bound to this instance, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_renderableSeries = JNIEnv.ToLocalJniHandle (renderableSeries);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_renderableSeries);
				// StartCreateInstance allocates the Java object, using the runtime type so a
				// managed subclass gets its own Java class. SetHandle binds it before
				// FinishCreateInstance runs the Java constructor, so any call made back into
				// managed code during construction finds this instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/HlRenderableSeriesBase;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/scichart/charting/visuals/renderableSeries/HlRenderableSeriesBase;)V", this, __args);
			} finally {
				// Runs even if construction throws. KeepAlive stops the renderableSeries wrapper
				// from being finalized while its raw handle is still being used by the JNI calls
				// above.
				JNIEnv.DeleteLocalRef (native_renderableSeries);
				GC.KeepAlive (renderableSeries);
			}
		}

		public unsafe global::Java.Lang.ICharSequence FormattedHighValueFormatted {
			[global::Android.Runtime.Register ("getFormattedHighValue", "()Ljava/lang/CharSequence;", "GetGetFormattedHighValueHandler")]
			get {
				const string __id = "getFormattedHighValue.()Ljava/lang/CharSequence;";
				// A nonvirtual call runs the Java getter declared on this class and ignores
				// Java-side overrides. The returned local reference is handed over to the wrapper.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public string FormattedHighValue {
			// Passes null through unchanged when the Java getter returns null; otherwise converts
			// the char sequence to a managed string.
			get { var temp = FormattedHighValueFormatted; return temp != null ? temp.ToString () : null; }
		}

		public unsafe global::Java.Lang.ICharSequence FormattedLowValueFormatted {
			[global::Android.Runtime.Register ("getFormattedLowValue", "()Ljava/lang/CharSequence;", "GetGetFormattedLowValueHandler")]
			get {
				const string __id = "getFormattedLowValue.()Ljava/lang/CharSequence;";
				// Same nonvirtual getter call as the high value, for the low value.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public string FormattedLowValue {
			// Same null-preserving conversion as FormattedHighValue.
			get { var temp = FormattedLowValueFormatted; return temp != null ? temp.ToString () : null; }
		}

		public unsafe global::Java.Lang.ICharSequence FormattedXValueFormatted {
			[global::Android.Runtime.Register ("getFormattedXValue", "()Ljava/lang/CharSequence;", "GetGetFormattedXValueHandler")]
			get {
				const string __id = "getFormattedXValue.()Ljava/lang/CharSequence;";
				// Same nonvirtual getter call, for the X value.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public string FormattedXValue {
			get { var temp = FormattedXValueFormatted; return temp != null ? temp.ToString () : null; }
		}

		public unsafe global::Java.Lang.ICharSequence FormattedYValueFormatted {
			[global::Android.Runtime.Register ("getFormattedYValue", "()Ljava/lang/CharSequence;", "GetGetFormattedYValueHandler")]
			get {
				const string __id = "getFormattedYValue.()Ljava/lang/CharSequence;";
				// Same nonvirtual getter call, for the Y value.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public string FormattedYValue {
			get { var temp = FormattedYValueFormatted; return temp != null ? temp.ToString () : null; }
		}
	}
}
