/*
 * Wraps a Java formatter for trade chart axis labels so managed code can call it through JNI, and
 * so Java calls can reach managed overrides. It follows the same pattern as
 * SimpleNumericLabelFormatter: a shared _members table, one public virtual per Java method, and a
 * cached delegate plus a static n_ callback for each. It also has a constructor that passes a
 * Locale and a TimeZone to Java. Update is typed to CategoryDateAxis. The explicit
 * ILabelFormatter.Update casts the interface's plain Java object to that type before calling the
 * typed overload.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

using Java.Interop;

namespace SciChart.Charting.Numerics.LabelProviders
{
    [global::Android.Runtime.Register ("com/scichart/charting/numerics/labelProviders/TradeChartAxisLabelFormatter", DoNotGenerateAcw=true)]
    public partial class TradeChartAxisLabelFormatter : global::Java.Lang.Object, global::SciChart.Charting.Numerics.LabelProviders.ILabelFormatter {
        /// <summary>
        /// Peer-member table keyed to the Java class name in the Register attribute; every method
        /// ID used below is looked up through it.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026",
            Justification = "Requires unreferenced code in user code")]
        internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/labelProviders/TradeChartAxisLabelFormatter", typeof (TradeChartAxisLabelFormatter));

        /// <summary>
        /// JNI handle of the Java class, read from the shared table.
        /// </summary>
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
        /// Wraps an existing Java object; transfer decides whether this wrapper owns the passed
        /// reference.
        /// </summary>
        protected TradeChartAxisLabelFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe TradeChartAxisLabelFormatter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already bound to this wrapper.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // The Java object is created for the runtime type, the local reference is handed to
            // the wrapper, and only then is creation finished on this.
            JniObjectReference _o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            SetHandle (_o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }
        
        [global::Android.Runtime.Register (".ctor", "(Ljava/util/Locale;Ljava/util/TimeZone;)V", "")]
        public unsafe TradeChartAxisLabelFormatter (global::Java.Util.Locale? locale, global::Java.Util.TimeZone? timeZone) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the parameterless constructor, so an already-bound wrapper
            // never gets a second Java object.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            const string __id = "(Ljava/util/Locale;Ljava/util/TimeZone;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // A null locale or timeZone is passed to the Java constructor as a zero handle.
            __args [0] = new JniArgumentValue (locale == null ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
            __args [1] = new JniArgumentValue (timeZone == null ? IntPtr.Zero : ((global::Java.Lang.Object) timeZone).Handle);
            // Both arguments go to StartCreateInstance and again to FinishCreateInstance, so they
            // must stay valid through both calls.
            JniObjectReference _o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            SetHandle (_o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            // Keeps both wrappers reachable until the constructor has finished with their handles.
            GC.KeepAlive (locale);
            GC.KeepAlive (timeZone);
        }
        
        /// <summary>
        /// Null until the handler is first requested, then it holds the one delegate created for
        /// formatCursorLabel.
        /// </summary>
        static Delegate? cb_formatCursorLabel_Ljava_lang_Comparable_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on FormatCursorLabelFormatted; it creates the delegate
        /// once and returns the cached one afterwards.
        /// </summary>
        static Delegate GetFormatCursorLabel_Ljava_lang_Comparable_Handler ()
        {
            if (cb_formatCursorLabel_Ljava_lang_Comparable_ == null)
                cb_formatCursorLabel_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FormatCursorLabel_Ljava_lang_Comparable_);
            return cb_formatCursorLabel_Ljava_lang_Comparable_;
        }

        /// <summary>
        /// Called from Java. It finds the managed peer and argument without taking their
        /// references, calls the virtual so an override runs, and hands the result back as a new
        /// local reference.
        /// </summary>
        static IntPtr n_FormatCursorLabel_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataValue)
        {
            global::SciChart.Charting.Numerics.LabelProviders.TradeChartAxisLabelFormatter __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.TradeChartAxisLabelFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.IComparable? dataValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_dataValue, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.CharSequence.ToLocalJniHandle (__this.FormatCursorLabelFormatted (dataValue));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='TradeChartAxisLabelFormatter']/method[@name='formatCursorLabel' and count(parameter)=1 and parameter[1][@type='java.lang.Comparable']]"
        [global::Android.Runtime.Register ("formatCursorLabel", "(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", "GetFormatCursorLabel_Ljava_lang_Comparable_Handler")]
        public virtual unsafe global::Java.Lang.ICharSequence FormatCursorLabelFormatted (global::Java.Lang.IComparable dataValue)
        {
            const string __id = "formatCursorLabel.(Ljava/lang/Comparable;)Ljava/lang/CharSequence;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null dataValue becomes a zero handle, which Java sees as null.
            __args [0] = new JniArgumentValue (dataValue is null ? IntPtr.Zero : ((global::Java.Lang.Object) dataValue).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // The returned local reference is owned by the new wrapper.
            var __result = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps dataValue alive until the Java call is done with its handle.
            global::System.GC.KeepAlive (dataValue);
            return __result;
        }

        /// <summary>
        /// Yields null when Java returns null, otherwise the label text.
        /// </summary>
        public string? FormatCursorLabel (global::Java.Lang.IComparable dataValue) {
            return FormatCursorLabelFormatted (dataValue)?.ToString ();
        }

        /// <summary>
        /// Cached delegate for formatLabel, filled on first request.
        /// </summary>
        static Delegate? cb_formatLabel_Ljava_lang_Comparable_;
#pragma warning disable 0169
        static Delegate GetFormatLabel_Ljava_lang_Comparable_Handler ()
        {
            if (cb_formatLabel_Ljava_lang_Comparable_ == null)
                cb_formatLabel_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FormatLabel_Ljava_lang_Comparable_);
            return cb_formatLabel_Ljava_lang_Comparable_;
        }

        /// <summary>
        /// Same callback path as the cursor-label one, ending in FormatLabelFormatted.
        /// </summary>
        static IntPtr n_FormatLabel_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataValue)
        {
            global::SciChart.Charting.Numerics.LabelProviders.TradeChartAxisLabelFormatter __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.TradeChartAxisLabelFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.IComparable? dataValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_dataValue, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.CharSequence.ToLocalJniHandle (__this.FormatLabelFormatted (dataValue));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='TradeChartAxisLabelFormatter']/method[@name='formatLabel' and count(parameter)=1 and parameter[1][@type='java.lang.Comparable']]"
        [global::Android.Runtime.Register ("formatLabel", "(Ljava/lang/Comparable;)Ljava/lang/CharSequence;", "GetFormatLabel_Ljava_lang_Comparable_Handler")]
        public virtual unsafe global::Java.Lang.ICharSequence FormatLabelFormatted (global::Java.Lang.IComparable dataValue)
        {
            const string __id = "formatLabel.(Ljava/lang/Comparable;)Ljava/lang/CharSequence;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (dataValue is null ? IntPtr.Zero : ((global::Java.Lang.Object) dataValue).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // The wrapper takes ownership of the returned local reference.
            var __result = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive (dataValue);
            return __result;
        }

        /// <summary>
        /// Converts the character sequence to a string, or gives null when there is none.
        /// </summary>
        public string? FormatLabel (global::Java.Lang.IComparable dataValue) {
            return FormatLabelFormatted (dataValue)?.ToString ();
        }

        /// <summary>
        /// Delegate for the CategoryDateAxis overload of update; it is created the first time the
        /// handler is requested.
        /// </summary>
        static Delegate cb_update_Lcom_scichart_charting_visuals_axes_CategoryDateAxis_;
#pragma warning disable 0169
        static Delegate GetUpdate_Lcom_scichart_charting_visuals_axes_CategoryDateAxis_Handler ()
        {
            if (cb_update_Lcom_scichart_charting_visuals_axes_CategoryDateAxis_ == null)
                cb_update_Lcom_scichart_charting_visuals_axes_CategoryDateAxis_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Update_Lcom_scichart_charting_visuals_axes_CategoryDateAxis_);
            return cb_update_Lcom_scichart_charting_visuals_axes_CategoryDateAxis_;
        }

        /// <summary>
        /// Called from Java. Here the axis is wrapped directly as a CategoryDateAxis, matching the
        /// Java signature, and may be null.
        /// </summary>
        static void n_Update_Lcom_scichart_charting_visuals_axes_CategoryDateAxis_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axis)
        {
            global::SciChart.Charting.Numerics.LabelProviders.TradeChartAxisLabelFormatter __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.TradeChartAxisLabelFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::SciChart.Charting.Visuals.Axes.CategoryDateAxis? axis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.CategoryDateAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
            __this.Update (axis);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("update", "(Lcom/scichart/charting/visuals/axes/CategoryDateAxis;)V", "GetUpdate_Lcom_scichart_charting_visuals_axes_CategoryDateAxis_Handler")]
        public virtual unsafe void Update (global::SciChart.Charting.Visuals.Axes.CategoryDateAxis? axis)
        {
            // The JNI signature names CategoryDateAxis, so the Java method bound here is the
            // overload taking that type.
            const string __id = "update.(Lcom/scichart/charting/visuals/axes/CategoryDateAxis;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Borrows the wrapper's existing handle instead of creating a local reference, so
            // nothing is deleted afterward; a null axis goes to Java as null.
            __args [0] = new JniArgumentValue (axis is null ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            // Keeps the axis wrapper, and so the borrowed handle, valid until the Java call
            // returns.
            GC.KeepAlive (axis);
        }
        
        /// <summary>
        /// The interface declares Update with a plain Java object, so this explicit implementation
        /// bridges to the typed overload.
        /// </summary>
        void global::SciChart.Charting.Numerics.LabelProviders.ILabelFormatter.Update (global::Java.Lang.Object axis)
        {
            // JavaCast converts the Java object to a CategoryDateAxis wrapper before the typed
            // Update receives it.
            Update (global::Java.Interop.JavaObjectExtensions.JavaCast<global::SciChart.Charting.Visuals.Axes.CategoryDateAxis> (axis));
        }
    }
}
