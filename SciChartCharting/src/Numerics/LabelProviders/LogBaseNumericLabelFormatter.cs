/*
 * Wraps a Java label formatter for logarithmic numeric axes, so managed code can call it and Java
 * can call back into managed overrides. Each bound Java method has three parts that work together.
 * A public virtual method packs its argument into a JNI value and invokes the Java method through
 * the static _members table. A static n_ callback lets Java reach a managed override. A lazily
 * cached delegate getter, named in the method's Register attribute, supplies that callback. The
 * string-returning FormatLabel and FormatCursorLabel sit on top of the ICharSequence variants.
 */
using System;
using System.Dynamic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using SciChart.Charting.Visuals.Axes;
using static Android.Runtime.JNIEnv;

namespace SciChart.Charting.Numerics.LabelProviders
{
	/// <summary>
	/// The Register attribute ties this class to the named Java class; DoNotGenerateAcw marks that
	/// the Java class already exists, so no Java wrapper class is made for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/numerics/labelProviders/LogBaseNumericLabelFormatter", DoNotGenerateAcw=true)]
	public class LogBaseNumericLabelFormatter : global::Java.Lang.Object, global::SciChart.Charting.Numerics.LabelProviders.ILabelFormatter {
		/// <summary>
		/// JNI class handle taken from _members, for places that need the raw Java class reference.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the base object, which compares them with the runtime type when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected LogBaseNumericLabelFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe LogBaseNumericLabelFormatter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, creating another Java object would leave one of
			// them unpaired, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass gets its own Java class. The handle
			// is bound with SetHandle before FinishCreateInstance runs the no-argument Java
			// constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
			/// <summary>
			/// Callback delegate, null until the handler getter first asks for it.
			/// </summary>
			static Delegate cb_formatCursorLabel_Ljava_lang_Comparable_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on FormatCursorLabelFormatted names this getter. It builds the
		/// delegate once and reuses it on later calls.
		/// </summary>
		static Delegate GetFormatCursorLabel_Ljava_lang_Comparable_Handler ()
		{
			if (cb_formatCursorLabel_Ljava_lang_Comparable_ == null)
				cb_formatCursorLabel_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FormatCursorLabel_Ljava_lang_Comparable_);
			return cb_formatCursorLabel_Ljava_lang_Comparable_;
		}

		/// <summary>
		/// Java enters here for formatCursorLabel. Both handles are resolved to managed objects
		/// without taking ownership, the possibly overridden managed method runs, and its char
		/// sequence goes back as a new local JNI reference.
		/// </summary>
		static IntPtr n_FormatCursorLabel_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.LogBaseNumericLabelFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dataValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_dataValue, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.CharSequence.ToLocalJniHandle(__this.FormatCursorLabelFormatted (dataValue));
		}
#pragma warning restore 0169

		[Register ("formatCursorLabel", "(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", "GetFormatCursorLabel_Ljava_lang_Comparable_Handler")]
		public virtual unsafe global::Java.Lang.ICharSequence FormatCursorLabelFormatted (global::Java.Lang.IComparable dataValue)
		{
			// One JNI argument slot on the stack; a null dataValue becomes a zero handle, which
			// Java receives as null.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((dataValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataValue).Handle);
			// A virtual invocation, so an override in a Java subclass is honoured.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("formatCursorLabel.(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Only the raw handle was passed, so dataValue is kept reachable until the Java call
			// has returned.
			GC.KeepAlive (dataValue);
			return __r;
		}

		/// <summary>
		/// The null-conditional keeps a null result from Java as a null string instead of throwing.
		/// </summary>
		public string FormatCursorLabel (global::Java.Lang.IComparable dataValue)
		{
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

		static IntPtr n_FormatLabel_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.LogBaseNumericLabelFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var dataValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_dataValue, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.CharSequence.ToLocalJniHandle(__this.FormatLabelFormatted (dataValue));
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the same pattern as formatCursorLabel: a cached delegate, an n_ callback and a
		/// virtual JNI call.
		/// </summary>
		[Register ("formatLabel", "(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", "GetFormatLabel_Ljava_lang_Comparable_Handler")]
		public virtual unsafe global::Java.Lang.ICharSequence FormatLabelFormatted (global::Java.Lang.IComparable dataValue)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((dataValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataValue).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("formatLabel.(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", this, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (dataValue);
			return __r;
		}

		public string FormatLabel (global::Java.Lang.IComparable dataValue)
		{
			return FormatLabelFormatted (dataValue)?.ToString ();
		}

		static Delegate cb_update_Lcom_scichart_charting_visuals_axes_LogarithmicNumericAxis_;
#pragma warning disable 0169
		static Delegate GetUpdate_Lcom_scichart_charting_visuals_axes_LogarithmicNumericAxis_Handler ()
		{
			if (cb_update_Lcom_scichart_charting_visuals_axes_LogarithmicNumericAxis_ == null)
				cb_update_Lcom_scichart_charting_visuals_axes_LogarithmicNumericAxis_ = JNINativeWrapper.CreateDelegate ((global::System.Action<System.IntPtr, System.IntPtr, System.IntPtr>) n_Update_Lcom_scichart_charting_visuals_axes_LogarithmicNumericAxis_);
			return cb_update_Lcom_scichart_charting_visuals_axes_LogarithmicNumericAxis_;
		}

		static void n_Update_Lcom_scichart_charting_visuals_axes_LogarithmicNumericAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axis)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.LogBaseNumericLabelFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var axis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.LogarithmicNumericAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
			__this.Update (axis);
		}
#pragma warning restore 0169

		/// <summary>
		/// Hands the axis to the Java formatter; the matching n_ callback routes Java calls on a
		/// managed subclass back to this method.
		/// </summary>
		[Register ("update", "(Lcom/scichart/charting/visuals/axes/LogarithmicNumericAxis;)V", "GetUpdate_Lcom_scichart_charting_visuals_axes_LogarithmicNumericAxis_Handler")]
		public virtual unsafe void Update (global::SciChart.Charting.Visuals.Axes.LogarithmicNumericAxis axis)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (axis == null ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("update.(Lcom/scichart/charting/visuals/axes/LogarithmicNumericAxis;)V", this, __args);
			GC.KeepAlive (axis);
		}

		/// <summary>
		/// The interface accepts any Java object, so JavaCast converts it to the logarithmic axis
		/// wrapper before the typed Update runs.
		/// </summary>
		void ILabelFormatter.Update (global::Java.Lang.Object axis)
		{
			Update (axis.JavaCast<global::SciChart.Charting.Visuals.Axes.LogarithmicNumericAxis> ());
		}

		/// <summary>
		/// Member table keyed by the Java class name; every method lookup above goes through it, so
		/// the name must match the Register attribute.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/labelProviders/LogBaseNumericLabelFormatter", typeof (LogBaseNumericLabelFormatter));
	}
}
