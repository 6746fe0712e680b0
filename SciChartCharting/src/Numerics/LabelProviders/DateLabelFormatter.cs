/*
 * Wraps a Java date label formatter so that C# can create one, call its formatting methods and
 * override them in subclasses. Calls made from C# go through the virtual wrappers, which pack the
 * arguments into JNI values and invoke the Java method. Calls from Java into an overriding managed
 * subclass come back through the static n_ callbacks, which look up the managed peer and call the
 * same virtual methods. Each string-returning helper reuses the Java call of its
 * CharSequence-returning wrapper. The explicit interface Update narrows its argument to a date
 * axis before running the typed Update.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Numerics.LabelProviders
{
	[global::Android.Runtime.Register ("com/scichart/charting/numerics/labelProviders/DateLabelFormatter", DoNotGenerateAcw=true)]
	public partial class DateLabelFormatter : global::Java.Lang.Object, global::SciChart.Charting.Numerics.LabelProviders.ILabelFormatter
	{
		/// <summary>
		/// Shared table of Java class and method handles for this binding; the properties, calls
		/// and constructors below read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/labelProviders/DateLabelFormatter", typeof (DateLabelFormatter));

		/// <summary>
		/// Java class handle for this binding; new hides the base member of the same name.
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
		/// the base object, so it can tell the bound type apart from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object from its raw reference; transfer decides whether this
		/// wrapper takes over that reference.
		/// </summary>
		protected DateLabelFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback, built on first request by the handler
		/// below; the Register attribute on FormatCursorLabelFormatted names that handler.
		/// </summary>
		static Delegate cb_formatCursorLabel_Ljava_lang_Comparable_;
#pragma warning disable 0169
		static Delegate GetFormatCursorLabel_Ljava_lang_Comparable_Handler ()
		{
			if (cb_formatCursorLabel_Ljava_lang_Comparable_ == null)
				cb_formatCursorLabel_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FormatCursorLabel_Ljava_lang_Comparable_);
			return cb_formatCursorLabel_Ljava_lang_Comparable_;
		}

		/// <summary>
		/// Entry point when Java calls formatCursorLabel on an object whose managed type overrides
		/// it. Both handles are borrowed (DoNotTransfer), so nothing is freed here, and the result
		/// goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_FormatCursorLabel_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataValue)
		{
			global::SciChart.Charting.Numerics.LabelProviders.DateLabelFormatter __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.DateLabelFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable dataValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_dataValue, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.CharSequence.ToLocalJniHandle (__this.FormatCursorLabelFormatted (dataValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='DateLabelFormatter']/method[@name='formatCursorLabel' and count(parameter)=1 and parameter[1][@type='java.lang.Comparable']]"
		[Register ("formatCursorLabel", "(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", "GetFormatCursorLabel_Ljava_lang_Comparable_Handler")]
		public virtual unsafe global::Java.Lang.ICharSequence FormatCursorLabelFormatted (global::Java.Lang.IComparable dataValue)
		{
			const string __id = "formatCursorLabel.(Ljava/lang/Comparable;)Ljava/lang/CharSequence;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null dataValue reaches Java as a null reference. Invoking through the peer
				// table lets a managed override that calls base reach the Java implementation
				// instead of re-entering itself.
				__args [0] = new JniArgumentValue ((dataValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument's wrapper alive until Java has finished using its handle.
				global::System.GC.KeepAlive (dataValue);
			}
		}

		/// <summary>
		/// Returns a .NET string instead of a CharSequence. Example: a null CharSequence from Java
		/// gives null, not an empty string.
		/// </summary>
		public string FormatCursorLabel (global::Java.Lang.IComparable dataValue)
		{
			Java.Lang.ICharSequence res = FormatCursorLabelFormatted (dataValue);
			return res?.ToString ();
		}

		/// <summary>
		/// Same callback wiring as the cursor label, here for formatLabel.
		/// </summary>
		static Delegate cb_formatLabel_Ljava_lang_Comparable_;
#pragma warning disable 0169
		static Delegate GetFormatLabel_Ljava_lang_Comparable_Handler ()
		{
			if (cb_formatLabel_Ljava_lang_Comparable_ == null)
				cb_formatLabel_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FormatLabel_Ljava_lang_Comparable_);
			return cb_formatLabel_Ljava_lang_Comparable_;
		}

		static IntPtr n_FormatLabel_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataValue)
		{
			global::SciChart.Charting.Numerics.LabelProviders.DateLabelFormatter __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.DateLabelFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable dataValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_dataValue, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.CharSequence.ToLocalJniHandle (__this.FormatLabelFormatted (dataValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='DateLabelFormatter']/method[@name='formatLabel' and count(parameter)=1 and parameter[1][@type='java.lang.Comparable']]"
		[Register ("formatLabel", "(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", "GetFormatLabel_Ljava_lang_Comparable_Handler")]
		public virtual unsafe global::Java.Lang.ICharSequence FormatLabelFormatted (global::Java.Lang.IComparable dataValue)
		{
			const string __id = "formatLabel.(Ljava/lang/Comparable;)Ljava/lang/CharSequence;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((dataValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (dataValue);
			}
		}

		public string FormatLabel (global::Java.Lang.IComparable dataValue)
		{
			Java.Lang.ICharSequence res = FormatLabelFormatted (dataValue);
			return res?.ToString ();
		}

		/// <summary>
		/// Callback wiring for update; the Java method returns nothing, so the delegate is an
		/// Action.
		/// </summary>
		static Delegate cb_update_Lcom_scichart_charting_visuals_axes_DateAxis_;
#pragma warning disable 0169
		static Delegate GetUpdate_Lcom_scichart_charting_visuals_axes_DateAxis_Handler ()
		{
			if (cb_update_Lcom_scichart_charting_visuals_axes_DateAxis_ == null)
				cb_update_Lcom_scichart_charting_visuals_axes_DateAxis_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_Lcom_scichart_charting_visuals_axes_DateAxis_);
			return cb_update_Lcom_scichart_charting_visuals_axes_DateAxis_;
		}

		/// <summary>
		/// Java passes the axis as a borrowed handle, already typed as a date axis by the Java
		/// signature.
		/// </summary>
		static void n_Update_Lcom_scichart_charting_visuals_axes_DateAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axis)
		{
			global::SciChart.Charting.Numerics.LabelProviders.DateLabelFormatter __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.DateLabelFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Visuals.Axes.DateAxis axis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.DateAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
			__this.Update (axis);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='DateLabelFormatter']/method[@name='update' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.visuals.axes.DateAxis']]"
		[Register ("update", "(Lcom/scichart/charting/visuals/axes/DateAxis;)V", "GetUpdate_Lcom_scichart_charting_visuals_axes_DateAxis_Handler")]
		public virtual unsafe void Update (global::SciChart.Charting.Visuals.Axes.DateAxis axis)
		{
			const string __id = "update.(Lcom/scichart/charting/visuals/axes/DateAxis;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((axis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
				// A void call: no result needs converting, only the argument must be kept alive.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (axis);
			}
		}

		/// <summary>
		/// Satisfies the interface, whose Update accepts any Java object. JavaCast turns the
		/// argument into a date axis wrapper, failing with a cast error when the Java object is not
		/// one, and the typed Update then runs.
		/// </summary>
		void global::SciChart.Charting.Numerics.LabelProviders.ILabelFormatter.Update (global::Java.Lang.Object axis)
		{
			Update (global::Java.Interop.JavaObjectExtensions.JavaCast<global::SciChart.Charting.Visuals.Axes.DateAxis> (axis));
		}

		/// <summary>
		/// Creates a new Java object through the no-argument Java constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe DateLabelFormatter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Order matters. StartCreateInstance makes the Java instance for the runtime type,
				// so a managed subclass gets its own Java class. SetHandle binds that instance and
				// takes over the local reference. FinishCreateInstance then runs the Java
				// constructor once the handle is in place.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Passes both date formats to the matching Java constructor; a null one is sent as a null
		/// reference.
		/// </summary>
		[Register (".ctor", "(Ljava/text/SimpleDateFormat;Ljava/text/SimpleDateFormat;)V", "")]
		public unsafe DateLabelFormatter (global::Java.Text.SimpleDateFormat labelFormat, global::Java.Text.SimpleDateFormat cursorLabelFormat) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __ps = stackalloc JniArgumentValue [2];
				__ps [0] = new JniArgumentValue ((labelFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelFormat).Handle);
				__ps [1] = new JniArgumentValue ((cursorLabelFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cursorLabelFormat).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/text/SimpleDateFormat;Ljava/text/SimpleDateFormat;)V", GetType (), __ps);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/text/SimpleDateFormat;Ljava/text/SimpleDateFormat;)V", this, __ps);
			} finally {
				// Both format wrappers stay reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (labelFormat);
				global::System.GC.KeepAlive (cursorLabelFormat);
			}
		}

		/// <summary>
		/// Same construction steps, but a locale and a time zone go to the Java constructor instead
		/// of ready-made formats.
		/// </summary>
		[Register (".ctor", "(Ljava/util/Locale;Ljava/util/TimeZone;)V", "")]
		public unsafe DateLabelFormatter (global::Java.Util.Locale locale, global::Java.Util.TimeZone timeZone) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __ps = stackalloc JniArgumentValue [2];
				__ps [0] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
				__ps [1] = new JniArgumentValue ((timeZone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeZone).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Locale;Ljava/util/TimeZone;)V", GetType (), __ps);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Locale;Ljava/util/TimeZone;)V", this, __ps);
			} finally {
				global::System.GC.KeepAlive (locale);
				global::System.GC.KeepAlive (timeZone);
			}
		}

	}
}
