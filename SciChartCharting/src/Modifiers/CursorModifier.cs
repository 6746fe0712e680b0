/*
 * Wraps a Java chart cursor modifier so .NET code can create it and read or set its crosshair
 * paint, point offset, marker placement, offset and tooltip position through JNI. Each constructor
 * returns early if a Java peer is already attached. Otherwise it starts the matching Java
 * constructor, adopts the new reference as this wrapper's handle, and then finishes construction.
 * Every accessor looks up a Java method through the static _members table by a "name.signature"
 * key and converts any object result into a managed wrapper.
 */
namespace SciChart.Charting.Modifiers
{
    using System;
    using Android.Graphics;
    using Android.Runtime;
    using Java.Interop;
    using Java.Lang;
    using SciChart.Charting.Modifiers.Behaviors;

    [global::Android.Runtime.Register("com/scichart/charting/modifiers/CursorModifier", DoNotGenerateAcw = true)]
    public class CursorModifier : SciChart.Charting.Modifiers.TooltipModifierWithAxisLabelsBase
    {
        /// <summary>
        /// Hides the base class's class_ref, so this type reports the JNI class of its own Java
        /// peer rather than its parent's.
        /// </summary>
        internal new static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this class's own table makes base-class helpers resolve methods against this
        /// Java class and not the parent's.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
        /// managed type this binding stands for.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object from its handle; transfer says whether this wrapper takes
        /// over the reference.
        /// </summary>
        protected CursorModifier(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "()V", "")]
        public unsafe CursorModifier() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached, so creating another one
            // here would leave two Java objects for one wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance makes the Java object for the runtime type of this instance, so
            // a managed subclass gets its own Java type. SetHandle then takes over that local
            // reference. FinishCreateInstance completes construction and must receive the same
            // signature string.
            var __id = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register(".ctor", "(Lcom/scichart/charting/modifiers/behaviors/CursorTooltipBehavior;Lcom/scichart/charting/modifiers/behaviors/AxisTooltipsBehaviorBase;Lcom/scichart/charting/modifiers/behaviors/CursorCrosshairDrawableBehavior;)V", "")]
        protected unsafe CursorModifier(CursorTooltipBehavior cursorTooltipBehavior, AxisTooltipsBehaviorBase axisTooltipsBehavior, CursorCrosshairDrawableBehavior crosshairDrawableBehavior)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Three JNI argument slots live on the stack for this call only. Each null behavior is
            // sent to Java as a null reference (IntPtr.Zero).
            JniArgumentValue* __args = stackalloc JniArgumentValue[3];
            __args[0] = new JniArgumentValue((cursorTooltipBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object)cursorTooltipBehavior).Handle);
            __args[1] = new JniArgumentValue((axisTooltipsBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object)axisTooltipsBehavior).Handle);
            __args[2] = new JniArgumentValue((crosshairDrawableBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object)crosshairDrawableBehavior).Handle);
            var __id = _members.InstanceMethods.StartCreateInstance("(Lcom/scichart/charting/modifiers/behaviors/CursorTooltipBehavior;Lcom/scichart/charting/modifiers/behaviors/AxisTooltipsBehaviorBase;Lcom/scichart/charting/modifiers/behaviors/CursorCrosshairDrawableBehavior;)V", GetType(), __args);
            SetHandle(__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Lcom/scichart/charting/modifiers/behaviors/CursorTooltipBehavior;Lcom/scichart/charting/modifiers/behaviors/AxisTooltipsBehaviorBase;Lcom/scichart/charting/modifiers/behaviors/CursorCrosshairDrawableBehavior;)V", this, __args);
            // Keeps the three wrappers reachable until construction returns, so their handles stay
            // valid while Java is still using them.
            global::System.GC.KeepAlive(cursorTooltipBehavior);
            global::System.GC.KeepAlive(axisTooltipsBehavior);
            global::System.GC.KeepAlive(crosshairDrawableBehavior);
        }

        [Register(".ctor", "(I)V", "")]
        public unsafe CursorModifier(int tooltipContainerLayoutResId) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The layout resource id is passed to Java as a plain int without any check on the
            // managed side.
            __args[0] = new JniArgumentValue(tooltipContainerLayoutResId);
            var __id = _members.InstanceMethods.StartCreateInstance("(I)V", GetType(), __args);
            SetHandle(__id.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(I)V", this, __args);
        }

        public unsafe global::Android.Graphics.Paint CrosshairPaint
        {
            [Register("getCrosshairPaint", "()Landroid/graphics/Paint;", "GetGetCrosshairPaintHandler")]
            get
            {
                // The getter calls the Java method nonvirtually by its key. GetObject takes
                // ownership of the returned local reference and gives back a managed wrapper, or
                // null for a null result.
                const string __id = "getCrosshairPaint.()Landroid/graphics/Paint;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::Android.Graphics.PointF CustomPointOffset
        {
            [Register("getCustomPointOffset", "()Landroid/graphics/PointF;", "GetGetCustomPointOffsetHandler")]
            get
            {
                const string __id = "getCustomPointOffset.()Landroid/graphics/PointF;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setCustomPointOffset", "(Landroid/graphics/PointF;)V", "GetSetCustomPointOffset_Landroid_graphics_PointF_Handler")]
            set
            {
                // Passing null sends a null PointF reference to Java; KeepAlive stops the
                // argument's wrapper from being collected before the call returns.
                const string __id = "setCustomPointOffset.(Landroid/graphics/PointF;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                global::System.GC.KeepAlive(value);
            }
        }

        public unsafe SciChart.Charting.Modifiers.Placement MarkerPlacement
        {
            [Register("getMarkerPlacement", "()Lcom/scichart/charting/modifiers/Placement;", "GetGetMarkerPlacementHandler")]
            get
            {
                const string __id = "getMarkerPlacement.()Lcom/scichart/charting/modifiers/Placement;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<SciChart.Charting.Modifiers.Placement>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setMarkerPlacement", "(Lcom/scichart/charting/modifiers/Placement;)V", "GetSetMarkerPlacement_Lcom_scichart_charting_modifiers_Placement_Handler")]
            set
            {
                const string __id = "setMarkerPlacement.(Lcom/scichart/charting/modifiers/Placement;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                // This setter dispatches virtually, so a Java-side override of setMarkerPlacement
                // runs. The other accessors in this class use nonvirtual calls, which always run
                // this class's own Java method.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                global::System.GC.KeepAlive(value);
            }
        }

        public unsafe float Offset
        {
            [Register("getOffset", "()F", "GetGetOffsetHandler")]
            get
            {
                const string __id = "getOffset.()F";
                // A float comes back as a primitive, so no wrapper conversion or reference cleanup
                // is needed.
                var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod(__id, this, null);
                return __rm;
            }
            [Register("setOffset", "(F)V", "GetSetOffset_FHandler")]
            set
            {
                const string __id = "setOffset.(F)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The float is passed by value in the JNI slot, so there is no object to keep
                // alive.
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
        }

        public unsafe SciChart.Charting.Modifiers.TooltipPosition TooltipPosition
        {
            [Register("getTooltipPosition", "()Lcom/scichart/charting/modifiers/TooltipPosition;", "GetGetTooltipPositionHandler")]
            get
            {
                const string __id = "getTooltipPosition.()Lcom/scichart/charting/modifiers/TooltipPosition;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<SciChart.Charting.Modifiers.TooltipPosition>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setTooltipPosition", "(Lcom/scichart/charting/modifiers/TooltipPosition;)V", "GetSetTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_Handler")]
            set
            {
                const string __id = "setTooltipPosition.(Lcom/scichart/charting/modifiers/TooltipPosition;)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                // Calls setTooltipPosition nonvirtually and forwards a null value to Java as a
                // null reference.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                global::System.GC.KeepAlive(value);
            }
        }

        /// <summary>
        /// The table is bound to this Java class name and managed type; "new" hides the base
        /// class's table so lookups here never reach the parent's methods.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/scichart/charting/modifiers/CursorModifier", typeof(CursorModifier));
    }
}
