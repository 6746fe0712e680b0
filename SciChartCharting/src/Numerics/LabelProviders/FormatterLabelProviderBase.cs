/*
 * Binds a Java label provider base that is built from an axis class and a label formatter. Managed
 * subclasses can override formatting and update, and Java still reaches those overrides. Outgoing
 * calls pack their arguments into JNI values and invoke the Java methods. Incoming calls from Java
 * enter the static n_ callbacks, which find the managed peer and call the same virtual methods.
 * These overrides replace LabelProviderBase members of the same names. The protected constructor
 * hands the axis class and the formatter to Java when the object is created.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Numerics.LabelProviders
{
	[global::Android.Runtime.Register ("com/scichart/charting/numerics/labelProviders/FormatterLabelProviderBase", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.axes.IAxis"})]
	public partial class FormatterLabelProviderBase : global::SciChart.Charting.Numerics.LabelProviders.LabelProviderBase
	{
		// Peer table for this class, so method IDs resolve against the formatter base and not
		// against LabelProviderBase.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/labelProviders/FormatterLabelProviderBase", typeof (FormatterLabelProviderBase));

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

		// Wraps an existing Java object; the transfer flag decides whether this wrapper owns the
		// reference.
		protected FormatterLabelProviderBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Cached callback delegate, created on first use by the handler that the Register
		// attribute on FormatCursorLabelFormatted names; later requests reuse it.
		static Delegate cb_formatCursorLabel_Ljava_lang_Comparable_;
#pragma warning disable 0169
		static Delegate GetFormatCursorLabel_Ljava_lang_Comparable_Handler ()
		{
			if (cb_formatCursorLabel_Ljava_lang_Comparable_ == null)
				cb_formatCursorLabel_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FormatCursorLabel_Ljava_lang_Comparable_);
			return cb_formatCursorLabel_Ljava_lang_Comparable_;
		}

		// Both incoming handles are borrowed. The formatted result goes back to Java as a new
		// local reference, so Java can still use it after this method returns.
		static IntPtr n_FormatCursorLabel_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataValue)
		{
			global::SciChart.Charting.Numerics.LabelProviders.FormatterLabelProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.FormatterLabelProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable dataValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_dataValue, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.CharSequence.ToLocalJniHandle (__this.FormatCursorLabelFormatted (dataValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='FormatterLabelProviderBase']/method[@name='formatCursorLabel' and count(parameter)=1 and parameter[1][@type='java.lang.Comparable']]"
		[Register ("formatCursorLabel", "(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", "GetFormatCursorLabel_Ljava_lang_Comparable_Handler")]
		public override unsafe global::Java.Lang.ICharSequence FormatCursorLabelFormatted (global::Java.Lang.IComparable dataValue)
		{
			const string __id = "formatCursorLabel.(Ljava/lang/Comparable;)Ljava/lang/CharSequence;";
			try {
				// Invoking through the peer table lets a managed override that calls base reach
				// the Java code instead of looping back into itself.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dataValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference moves to the wrapper; a null Java result becomes
				// null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (dataValue);
			}
		}

		// String form of the cursor label; the null-conditional call turns a null Java result into
		// null.
		public string FormatCursorLabel (global::Java.Lang.IComparable dataValue)
		{
			Java.Lang.ICharSequence res = FormatCursorLabelFormatted (dataValue);
			return res?.ToString ();
		}

		// Same callback wiring, here for formatLabel.
		static Delegate cb_formatLabel_Ljava_lang_Comparable_;
#pragma warning disable 0169
		static Delegate GetFormatLabel_Ljava_lang_Comparable_Handler ()
		{
			if (cb_formatLabel_Ljava_lang_Comparable_ == null)
				cb_formatLabel_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FormatLabel_Ljava_lang_Comparable_);
			return cb_formatLabel_Ljava_lang_Comparable_;
		}

		// Mirrors the cursor-label callback but dispatches to FormatLabelFormatted, so a managed
		// override runs.
		static IntPtr n_FormatLabel_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataValue)
		{
			global::SciChart.Charting.Numerics.LabelProviders.FormatterLabelProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.FormatterLabelProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable dataValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_dataValue, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.CharSequence.ToLocalJniHandle (__this.FormatLabelFormatted (dataValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='FormatterLabelProviderBase']/method[@name='formatLabel' and count(parameter)=1 and parameter[1][@type='java.lang.Comparable']]"
		[Register ("formatLabel", "(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", "GetFormatLabel_Ljava_lang_Comparable_Handler")]
		public override unsafe global::Java.Lang.ICharSequence FormatLabelFormatted (global::Java.Lang.IComparable dataValue)
		{
			const string __id = "formatLabel.(Ljava/lang/Comparable;)Ljava/lang/CharSequence;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dataValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Ownership of the result reference moves to the wrapper, which frees it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (dataValue);
			}
		}

		// Example: when Java returns a CharSequence holding a label, its ToString text comes back;
		// a null result stays null.
		public string FormatLabel (global::Java.Lang.IComparable dataValue)
		{
			Java.Lang.ICharSequence res = FormatLabelFormatted (dataValue);
			return res?.ToString ();
		}

		// Callback slot for the update that takes no arguments; the delegate needs only the
		// environment handle and the this handle.
		static Delegate cb_update;
#pragma warning disable 0169
		static Delegate GetUpdateHandler ()
		{
			if (cb_update == null)
				cb_update = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Update);
			return cb_update;
		}

		// Java calls this when a managed subclass overrides Update; it resolves the borrowed this
		// handle and runs the managed override.
		static void n_Update (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Numerics.LabelProviders.FormatterLabelProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.FormatterLabelProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Update ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='FormatterLabelProviderBase']/method[@name='update' and count(parameter)=0]"
		[Register ("update", "()V", "GetUpdateHandler")]
		public override unsafe void Update ()
		{
			const string __id = "update.()V";
			try {
				// There are no arguments, so null takes the place of an argument block and nothing
				// needs keeping alive.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	    // Only subclasses can call this constructor. The Java class object and the formatter both
	    // go to the Java constructor, and either one goes as a null reference if it is null.
	    [Register (".ctor", "(Ljava/lang/Class;Lcom/scichart/charting/numerics/labelProviders/ILabelFormatter;)V", "")]
		protected unsafe FormatterLabelProviderBase (global::Java.Lang.Class axisType, global::SciChart.Charting.Numerics.LabelProviders.ILabelFormatter labelFormatter) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this wrapper, construction stops so that no
			// second one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __ps = stackalloc JniArgumentValue [2];
				__ps [0] = new JniArgumentValue ((axisType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axisType).Handle);
				__ps [1] = new JniArgumentValue ((labelFormatter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelFormatter).Handle);
				// StartCreateInstance uses GetType, so a managed subclass gets an instance of its
				// own Java class. SetHandle must come before FinishCreateInstance, which runs the
				// constructor on the bound object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;Lcom/scichart/charting/numerics/labelProviders/ILabelFormatter;)V", GetType (), __ps);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;Lcom/scichart/charting/numerics/labelProviders/ILabelFormatter;)V", this, __ps);
			} finally {
				// Both wrappers stay reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (axisType);
				global::System.GC.KeepAlive (labelFormatter);
			}
		}

	}
}
