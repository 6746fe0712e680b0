/*
 * Wraps a Java label formatter so managed code can call its formatLabel, formatCursorLabel and
 * update methods through JNI, and so Java calls can reach managed overrides. Each Java method has
 * a public virtual that invokes it by name and JNI signature through the shared _members table.
 * Each also has a static n_ callback and a lazily cached delegate, named in the Register
 * attribute, that route calls from Java back to that virtual. The string-returning FormatLabel and
 * FormatCursorLabel turn the ICharSequence results of the Formatted variants into .NET strings.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

using Java.Interop;
using Java.Lang;
using SciChart.Charting.Visuals.Axes;

namespace SciChart.Charting.Numerics.LabelProviders
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='SimpleNumericLabelFormatter']"
	[global::Android.Runtime.Register ("com/scichart/charting/numerics/labelProviders/SimpleNumericLabelFormatter", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[]{"T extends com.scichart.charting.visuals.axes.NumericAxis"})]
	public partial class SimpleNumericLabelFormatter : global::Java.Lang.Object, global::SciChart.Charting.Numerics.LabelProviders.ILabelFormatter {
		// Peer-member table for the Java class named in the Register attribute; every constructor
		// and invoke below resolves its method IDs through it, so both class names must stay
		// identical.
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026",
			Justification = "Requires unreferenced code in user code")]
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/labelProviders/SimpleNumericLabelFormatter", typeof (SimpleNumericLabelFormatter));

		// JNI handle of the Java class, taken from the same table as every other member.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// These two overrides report this class's Java class and managed type to the base class,
		// so it can compare them with an instance's runtime type.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object; transfer says whether the new wrapper takes over the
		// given reference or leaves it with the caller.
		protected SimpleNumericLabelFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='SimpleNumericLabelFormatter']/constructor[@name='SimpleNumericLabelFormatter' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SimpleNumericLabelFormatter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this wrapper, so a second
			// Java instance is not created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The "()V" constructor is created for the runtime type of this, so managed subclasses
			// are included. SetHandle must take the local reference before FinishCreateInstance
			// runs, because that step works on this wrapper.
			JniObjectReference _o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (_o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Stays null until the runtime first asks for the handler.
		static Delegate cb_formatCursorLabel_Ljava_lang_Comparable_;
#pragma warning disable 0169
		// Named in the Register attribute of FormatCursorLabelFormatted; the first call creates
		// the delegate, and later calls return the cached one.
		static Delegate GetFormatCursorLabel_Ljava_lang_Comparable_Handler ()
		{
			if (cb_formatCursorLabel_Ljava_lang_Comparable_ == null)
				cb_formatCursorLabel_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FormatCursorLabel_Ljava_lang_Comparable_);
			return cb_formatCursorLabel_Ljava_lang_Comparable_;
		}

		// Called from Java. It looks up the managed peer and the argument without taking ownership
		// of either reference, and the argument is null when Java passes null. It then calls the
		// virtual so that any managed override runs, and returns the result to Java as a new local
		// reference.
		static IntPtr n_FormatCursorLabel_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataValue)
		{
			global::SciChart.Charting.Numerics.LabelProviders.SimpleNumericLabelFormatter __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.SimpleNumericLabelFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.IComparable? dataValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_dataValue, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.CharSequence.ToLocalJniHandle (__this.FormatCursorLabelFormatted (dataValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='SimpleNumericLabelFormatter']/method[@name='formatCursorLabel' and count(parameter)=1 and parameter[1][@type='java.lang.Comparable']]"
		[global::Android.Runtime.Register ("formatCursorLabel", "(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", "GetFormatCursorLabel_Ljava_lang_Comparable_Handler")]
		public virtual unsafe global::Java.Lang.ICharSequence FormatCursorLabelFormatted (global::Java.Lang.IComparable dataValue)
		{
			const string __id = "formatCursorLabel.(Ljava/lang/Comparable;)Ljava/lang/CharSequence;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null dataValue is passed as a zero handle, which Java receives as null.
			__args [0] = new JniArgumentValue (dataValue is null ? IntPtr.Zero : ((global::Java.Lang.Object) dataValue).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef lets the wrapper take ownership of the local reference the Java
			// method returned.
			var __result = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps dataValue reachable until the Java call has finished with its handle.
			global::System.GC.KeepAlive (dataValue);
			return __result;
		}

		// Returns null when the Java method returns null, otherwise the text of the character
		// sequence.
		public string? FormatCursorLabel (global::Java.Lang.IComparable dataValue) {
			return FormatCursorLabelFormatted (dataValue)?.ToString ();
		}

		static Delegate cb_formatLabel_Ljava_lang_Comparable_;
#pragma warning disable 0169
		static Delegate GetFormatLabel_Ljava_lang_Comparable_Handler ()
		{
			if (cb_formatLabel_Ljava_lang_Comparable_ == null)
				cb_formatLabel_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FormatLabel_Ljava_lang_Comparable_);
			return cb_formatLabel_Ljava_lang_Comparable_;
		}

		// Same routing as the cursor-label callback, but it ends in FormatLabelFormatted.
		static IntPtr n_FormatLabel_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataValue)
		{
			global::SciChart.Charting.Numerics.LabelProviders.SimpleNumericLabelFormatter __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.SimpleNumericLabelFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.IComparable? dataValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_dataValue, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.CharSequence.ToLocalJniHandle (__this.FormatLabelFormatted (dataValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='SimpleNumericLabelFormatter']/method[@name='formatLabel' and count(parameter)=1 and parameter[1][@type='java.lang.Comparable']]"
		[global::Android.Runtime.Register ("formatLabel", "(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", "GetFormatLabel_Ljava_lang_Comparable_Handler")]
		public virtual unsafe global::Java.Lang.ICharSequence FormatLabelFormatted (global::Java.Lang.IComparable dataValue)
		{
			const string __id = "formatLabel.(Ljava/lang/Comparable;)Ljava/lang/CharSequence;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (dataValue is null ? IntPtr.Zero : ((global::Java.Lang.Object) dataValue).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			var __result = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::System.GC.KeepAlive (dataValue);
			return __result;
		}

		// Same null handling as FormatCursorLabel, applied to FormatLabelFormatted.
		public string? FormatLabel (global::Java.Lang.IComparable dataValue) {
			return FormatLabelFormatted (dataValue)?.ToString ();
		}

		static Delegate cb_update_Lcom_scichart_charting_visuals_axes_NumericAxis_;
#pragma warning disable 0169
		static Delegate GetUpdate_Lcom_scichart_charting_visuals_axes_NumericAxis_Handler ()
		{
			if (cb_update_Lcom_scichart_charting_visuals_axes_NumericAxis_ == null)
				cb_update_Lcom_scichart_charting_visuals_axes_NumericAxis_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_Lcom_scichart_charting_visuals_axes_NumericAxis_);
			return cb_update_Lcom_scichart_charting_visuals_axes_NumericAxis_;
		}

		// The axis arrives as a plain Java.Lang.Object, matching the parameter type of Update.
		static void n_Update_Lcom_scichart_charting_visuals_axes_NumericAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axis)
		{
			global::SciChart.Charting.Numerics.LabelProviders.SimpleNumericLabelFormatter __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.SimpleNumericLabelFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? axis = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_axis, JniHandleOwnership.DoNotTransfer);
			__this.Update (axis);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='SimpleNumericLabelFormatter']/method[@name='update' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.NumericAxis']]"
		[global::Android.Runtime.Register ("update", "(Lcom/scichart/charting/visuals/axes/NumericAxis;)V", "GetUpdate_Lcom_scichart_charting_visuals_axes_NumericAxis_Handler")]
		public virtual unsafe void Update (global::Java.Lang.Object axis)
		{
			const string __id = "update.(Lcom/scichart/charting/visuals/axes/NumericAxis;)V";
			// Unlike the format methods, this creates a new local reference for axis rather than
			// borrowing its handle.
			IntPtr native_axis = JNIEnv.ToLocalJniHandle (axis);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_axis);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so the local reference made above is always
				// deleted.
				JNIEnv.DeleteLocalRef (native_axis);
				global::System.GC.KeepAlive (axis);
			}
		}

	}
}
