/*
 * Abstract C# wrapper for a Java pie-chart drawing behavior, with the same JNI plumbing as its
 * subclasses. The static peer-member table caches the Java class and its method IDs. The protected
 * constructor creates the Java object only when no handle is set. OnDrawOverlay is abstract, so
 * each subclass supplies drawing. The registered handler sends Java onDrawOverlay calls to the
 * managed override through a cached delegate.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace SciChart.Charting.Modifiers.Behaviors
{
    [global::Android.Runtime.RegisterAttribute("com/scichart/charting/modifiers/behaviors/PieChartDrawableBehavior", DoNotGenerateAcw = true)]
    [global::Java.Interop.JavaTypeParameters(new string[] { "T extends com.scichart.charting.modifiers.IPieChartModifier" })]
    public abstract class PieChartDrawableBehavior : global::SciChart.Charting.Modifiers.Behaviors.PieChartModifierBehavior
    {
        // Uses new to hide the base table, so class_ref, ThresholdClass and constructor lookups
        // resolve against this Java class.
        internal new static readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/modifiers/behaviors/PieChartDrawableBehavior", typeof(PieChartDrawableBehavior));

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        // Used when a Java reference already exists; ownership follows transfer.
        protected PieChartDrawableBehavior(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/Class;)V", "")]
        protected unsafe PieChartDrawableBehavior(global::Java.Lang.Class modifierType) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A set handle means the Java object already exists, so creation is skipped.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(modifierType == null ? IntPtr.Zero : ((global::Java.Lang.Object)modifierType).Handle);
            // Creation happens in two steps: the handle is stored before FinishCreateInstance runs
            // the Java constructor on this object.
            var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/Class;)V", GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/Class;)V", this, __args);

        }

        static Delegate cb_onDrawOverlay_Landroid_graphics_Canvas_;
        static Delegate GetOnDrawOverlay_Landroid_graphics_Canvas_Handler()
        {
            // Created on first request and cached for later registrations.
            if (cb_onDrawOverlay_Landroid_graphics_Canvas_ == null)
                cb_onDrawOverlay_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnDrawOverlay_Landroid_graphics_Canvas_);
            return cb_onDrawOverlay_Landroid_graphics_Canvas_;
        }

        static void n_OnDrawOverlay_Landroid_graphics_Canvas_(IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
        {
            // Resolves the wrapper for the Java object, so the call reaches the concrete subclass
            // override.
            var __this = global::Java.Lang.Object.GetObject<SciChart.Charting.Modifiers.Behaviors.PieChartDrawableBehavior>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas>(native_canvas, JniHandleOwnership.DoNotTransfer);
            __this.OnDrawOverlay(canvas);
        }

        // The Register attribute names the handler method that connects Java onDrawOverlay calls
        // to overrides of this method.
        [global::Android.Runtime.Register("onDrawOverlay", "(Landroid/graphics/Canvas;)V", "GetOnDrawOverlay_Landroid_graphics_Canvas_Handler")]
        protected abstract void OnDrawOverlay(global::Android.Graphics.Canvas canvas);
    }
}
