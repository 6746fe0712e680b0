/*
 * Wraps the Java `CategoryDateAxis` class so managed code can create it and read or write its bar
 * time frame. Each member hands its work to the Java object through the shared `_members` table.
 * The two static handler and `n_` method pairs let Java get and set `BarTimeFrame` through a
 * managed subclass override. The protected field wrapper reads and writes the underlying Java
 * field directly, bypassing the getter and setter methods.
 */
using System;
using Android.Runtime;
using Android.Graphics;
using Android.Widget;
using Android.Views;
using Java.Interop;
using Java.Lang;
using Java.Util;
using SciChart.Charting.Themes;
using SciChart.Core;
using SciChart.Charting.Visuals.Annotations;

using SciChart.Charting.Visuals.Axes;
using SciChart.Core.Framework;
using Android.Content;


namespace SciChart.Charting.Visuals.Axes
{
    [Register("com/scichart/charting/visuals/axes/CategoryDateAxis", DoNotGenerateAcw = true)]
    public class CategoryDateAxis : global::SciChart.Charting.Visuals.Axes.CategoryAxisBase, global::SciChart.Charting.Visuals.Axes.ICategoryDateAxis
    {
        /// <summary>
        /// A standard Java date pattern: two-digit day, short month name, four-digit year, for
        /// example "05 Mar 2021".
        /// </summary>
        [Register("DEFAULT_TEXT_FORMATTING")]
        public const string DefaultTextFormatting = "dd MMM yyyy";

        [Register("barTimeFrameProperty")]
        protected global::SciChart.Core.Framework.SmartPropertyDouble BarTimeFrameProperty
        {
            get
            {
                // The local reference from the field read is owned and released by the returned
                // peer.
                return global::Java.Lang.Object.GetObject<global::SciChart.Core.Framework.SmartPropertyDouble>(_members.InstanceFields.GetObjectValue("barTimeFrameProperty.Lcom/scichart/core/framework/SmartPropertyDouble;", (global::Java.Interop.IJavaPeerable) this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // A temporary local reference is needed for the field write. It is always deleted
                // in the `finally` block below, even if the write throws.
                global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue("barTimeFrameProperty.Lcom/scichart/core/framework/SmartPropertyDouble;", this, new global::Java.Interop.JniObjectReference(native_value));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Created lazily and cached by `GetGetBarTimeFrameHandler` and
        /// `GetSetBarTimeFrame_DHandler` for the Java-to-managed getter and setter.
        /// </summary>
        static global::System.Delegate cb_getBarTimeFrame;
        static global::System.Delegate cb_setBarTimeFrame_D;

        /// <summary>
        /// Resolves every JNI member ID in this class against the Java `CategoryDateAxis` class.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/scichart/charting/visuals/axes/CategoryDateAxis", typeof (CategoryDateAxis));

        internal static global::System.IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override global::System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected CategoryDateAxis(global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe CategoryDateAxis(global::Android.Content.Context context) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/content/Context;)V";

            // Stops if a Java object is already attached, so no second Java instance is
            // constructed for this peer.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            // The runtime type is passed so a managed subclass constructs its own Java class. The
            // handle is then attached before the Java constructor finishes.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            // Keeps `context` alive until Java has used its handle.
            global::System.GC.KeepAlive (context);
        }

        /// <summary>
        /// Passes a default non-zero range and a modifier surface to the Java constructor. Either
        /// may be null, which becomes a zero handle, and both are kept alive until the call
        /// returns.
        /// </summary>
        [Register(".ctor", "(Lcom/scichart/data/model/IRange;Lcom/scichart/charting/visuals/axes/IAxisModifierSurface;)V", "")]
        protected unsafe CategoryDateAxis(global::SciChart.Data.Model.IRange defaultNonZeroRange, global::SciChart.Charting.Visuals.Axes.IAxisModifierSurface axisModifierSurface) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lcom/scichart/data/model/IRange;Lcom/scichart/charting/visuals/axes/IAxisModifierSurface;)V";

            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            __args [0] = new global::Java.Interop.JniArgumentValue ((defaultNonZeroRange == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) defaultNonZeroRange).Handle);
            __args [1] = new global::Java.Interop.JniArgumentValue ((axisModifierSurface == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) axisModifierSurface).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            global::System.GC.KeepAlive (defaultNonZeroRange);
            global::System.GC.KeepAlive (axisModifierSurface);
        }

        static global::System.Delegate GetGetBarTimeFrameHandler ()
        {
            // Builds the getter callback once. The runtime uses it to bind Java `getBarTimeFrame`
            // to `n_GetBarTimeFrame`.
            if (cb_getBarTimeFrame == null)
                cb_getBarTimeFrame = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, double>) n_GetBarTimeFrame);
            return cb_getBarTimeFrame;
        }

        static double n_GetBarTimeFrame (global::System.IntPtr jnienv, global::System.IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.CategoryDateAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads through the virtual property, so a managed override supplies the value
            // returned to Java.
            return __this.BarTimeFrame;
        }

        static global::System.Delegate GetSetBarTimeFrame_DHandler ()
        {
            if (cb_setBarTimeFrame_D == null)
                cb_setBarTimeFrame_D = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, double>) n_SetBarTimeFrame_D);
            return cb_setBarTimeFrame_D;
        }

        static void n_SetBarTimeFrame_D (global::System.IntPtr jnienv, global::System.IntPtr native__this, double barTimeFrame)
        {
            var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.CategoryDateAxis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Writes through the virtual property, so a managed override of the setter sees values
            // set from Java.
            __this.BarTimeFrame = barTimeFrame;
        }

        public virtual unsafe double BarTimeFrame
        {
            [Register("getBarTimeFrame", "()D", "GetGetBarTimeFrameHandler")]
            get
            {
                const string __id = "getBarTimeFrame.()D";
                // The `double` comes back directly from the call. No reference handling is
                // involved.
                return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
            }
            [Register("setBarTimeFrame", "(D)V", "GetSetBarTimeFrame_DHandler")]
            set
            {
                const string __id = "setBarTimeFrame.(D)V";
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                // A primitive `double` goes straight into the argument buffer, so this setter
                // needs no `KeepAlive` or handle cleanup.
                __args [0] = new global::Java.Interop.JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }
    }
}
