/*
 * Exposes a Java pie-chart tooltip modifier class to managed code through JNI. Each property
 * getter and setter forwards to the matching Java method, identified by a name-and-signature key,
 * through the shared _members table. Java calls into overridable members come back through static
 * n_ callbacks, which recover the managed instance and call the property, so a managed subclass
 * override runs. Constructors create the Java object only when no handle is attached yet. Object
 * arguments travel as handles, with null sent as a zero handle, and GC.KeepAlive holds each
 * managed argument until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Modifiers;

/// <summary>
/// Binds this managed type to the Java class name; DoNotGenerateAcw=true tells the build not to
/// generate an Android callable wrapper for this type itself.
/// </summary>
[Register ("com/scichart/charting/modifiers/PieChartTooltipModifier", DoNotGenerateAcw=true)]
public class PieChartTooltipModifier : SciChart.Charting.Modifiers.PieChartTooltipModifierBase {
	/// <summary>
	/// Hides the base member so callers that need this type's JNI class handle get the one resolved
	/// by _members.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returning _members makes the base invocation helpers look up methods against this Java class
	/// rather than the base class.
	/// </summary>
	public override unsafe Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports this binding's Java class handle and managed type to the base, matching the class
	/// that _members was built for.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists; transfer states whether this wrapper takes over the
	/// given reference or leaves it to the caller.
	/// </summary>
	protected PieChartTooltipModifier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Built once per type from the Java class name; the __id strings used below are resolved
	/// through it to method IDs.
	/// </summary>
	internal static readonly Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/scichart/charting/modifiers/PieChartTooltipModifier", typeof (PieChartTooltipModifier));

	[Register (".ctor", "()V", "")]
	public unsafe PieChartTooltipModifier () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle is already present when the runtime is wrapping an existing Java object, so a
		// second Java instance must not be created.
		if (Handle != IntPtr.Zero)
			return;

		// Passing the runtime type lets a managed subclass be created with its own Java class; the
		// handle is attached before FinishCreateInstance runs the Java constructor, so callbacks
		// made during construction can find this wrapper.
		Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Cached callback delegate, null until the handler below is first requested.
	/// </summary>
	static Delegate? cb_getCustomPointOffset;
#pragma warning disable 0169
	/// <summary>
	/// Named in the getter's Register attribute; returns the cached delegate used when Java calls
	/// getCustomPointOffset on a managed subclass, creating it on first use.
	/// </summary>
	static Delegate GetGetCustomPointOffsetHandler ()
	{
		if (cb_getCustomPointOffset == null)
			cb_getCustomPointOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomPointOffset);
		return cb_getCustomPointOffset;
	}

	static IntPtr n_GetCustomPointOffset (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer leaves ownership of native__this with the Java caller; the wrapper only
		// looks up the managed peer.
		var __this = Java.Lang.Object.GetObject<SciChart.Charting.Modifiers.PieChartTooltipModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Converts the managed result back to a new local JNI reference for Java; a null offset
		// becomes a zero handle.
		return JNIEnv.ToLocalJniHandle (__this.CustomPointOffset);
	}
#pragma warning restore 0169

	static Delegate? cb_setCustomPointOffset_Landroid_graphics_PointF_;
#pragma warning disable 0169
	/// <summary>
	/// Same lazy-caching pattern as the getter handler, for the setter callback.
	/// </summary>
	static Delegate GetSetCustomPointOffset_Landroid_graphics_PointF_Handler ()
	{
		if (cb_setCustomPointOffset_Landroid_graphics_PointF_ == null)
			cb_setCustomPointOffset_Landroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCustomPointOffset_Landroid_graphics_PointF_);
		return cb_setCustomPointOffset_Landroid_graphics_PointF_;
	}

	static void n_SetCustomPointOffset_Landroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customPointOffset)
	{
		var __this = Java.Lang.Object.GetObject<SciChart.Charting.Modifiers.PieChartTooltipModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The incoming PointF handle stays owned by Java; a zero handle gives a null value to the
		// property setter.
		var customPointOffset = Java.Lang.Object.GetObject<Android.Graphics.PointF> (native_customPointOffset, JniHandleOwnership.DoNotTransfer);
		__this.CustomPointOffset = customPointOffset;
	}
#pragma warning restore 0169

	public virtual unsafe Android.Graphics.PointF? CustomPointOffset {
		[Register ("getCustomPointOffset", "()Landroid/graphics/PointF;", "GetGetCustomPointOffsetHandler")]
		get {
			const string __id = "getCustomPointOffset.()Landroid/graphics/PointF;";
			// A virtual call, so a Java subclass override of getCustomPointOffset is honoured.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef lets the wrapper take over and release the returned local
			// reference; a null Java result yields null.
			return Java.Lang.Object.GetObject<Android.Graphics.PointF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setCustomPointOffset", "(Landroid/graphics/PointF;)V", "GetSetCustomPointOffset_Landroid_graphics_PointF_Handler")]
		set {
			const string __id = "setCustomPointOffset.(Landroid/graphics/PointF;)V";
			// One argument slot on the stack, enough for the single PointF parameter.
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			// A null value is sent to Java as a zero handle, i.e. Java null.
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the managed PointF reachable until the Java call has finished with its handle.
			GC.KeepAlive (value);
		}
	}

	/// <summary>
	/// Cached delegate for Java calls to getMarkerPlacement, filled on first handler request.
	/// </summary>
	static Delegate? cb_getMarkerPlacement;
#pragma warning disable 0169
	static Delegate GetGetMarkerPlacementHandler ()
	{
		if (cb_getMarkerPlacement == null)
			cb_getMarkerPlacement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkerPlacement);
		return cb_getMarkerPlacement;
	}

	static IntPtr n_GetMarkerPlacement (IntPtr jnienv, IntPtr native__this)
	{
		// Recovers the managed instance so a managed override of MarkerPlacement answers the Java
		// call.
		var __this = Java.Lang.Object.GetObject<SciChart.Charting.Modifiers.PieChartTooltipModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.MarkerPlacement);
	}
#pragma warning restore 0169

	static Delegate? cb_setMarkerPlacement_Lcom_scichart_charting_modifiers_Placement_;
#pragma warning disable 0169
	static Delegate GetSetMarkerPlacement_Lcom_scichart_charting_modifiers_Placement_Handler ()
	{
		if (cb_setMarkerPlacement_Lcom_scichart_charting_modifiers_Placement_ == null)
			cb_setMarkerPlacement_Lcom_scichart_charting_modifiers_Placement_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMarkerPlacement_Lcom_scichart_charting_modifiers_Placement_);
		return cb_setMarkerPlacement_Lcom_scichart_charting_modifiers_Placement_;
	}

	static void n_SetMarkerPlacement_Lcom_scichart_charting_modifiers_Placement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_markerPlacement)
	{
		var __this = Java.Lang.Object.GetObject<SciChart.Charting.Modifiers.PieChartTooltipModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the Java Placement handle without taking ownership before assigning it.
		var markerPlacement = Java.Lang.Object.GetObject<SciChart.Charting.Modifiers.Placement> (native_markerPlacement, JniHandleOwnership.DoNotTransfer);
		__this.MarkerPlacement = markerPlacement;
	}
#pragma warning restore 0169

	public virtual unsafe SciChart.Charting.Modifiers.Placement? MarkerPlacement {
		[Register ("getMarkerPlacement", "()Lcom/scichart/charting/modifiers/Placement;", "GetGetMarkerPlacementHandler")]
		get {
			const string __id = "getMarkerPlacement.()Lcom/scichart/charting/modifiers/Placement;";
			// Returned object handle is converted to a managed Placement, with Java null giving
			// null.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return Java.Lang.Object.GetObject<SciChart.Charting.Modifiers.Placement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setMarkerPlacement", "(Lcom/scichart/charting/modifiers/Placement;)V", "GetSetMarkerPlacement_Lcom_scichart_charting_modifiers_Placement_Handler")]
		set {
			const string __id = "setMarkerPlacement.(Lcom/scichart/charting/modifiers/Placement;)V";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			// Same null-to-zero-handle rule as the other object setters.
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (value);
		}
	}

	/// <summary>
	/// Cached delegate for Java calls to getOffset; the float return needs no handle conversion.
	/// </summary>
	static Delegate? cb_getOffset;
#pragma warning disable 0169
	static Delegate GetGetOffsetHandler ()
	{
		if (cb_getOffset == null)
			cb_getOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetOffset);
		return cb_getOffset;
	}

	static float n_GetOffset (IntPtr jnienv, IntPtr native__this)
	{
		var __this = Java.Lang.Object.GetObject<SciChart.Charting.Modifiers.PieChartTooltipModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The float value goes straight back to Java with no reference handling.
		return __this.Offset;
	}
#pragma warning restore 0169

	static Delegate? cb_setOffset_F;
#pragma warning disable 0169
	static Delegate GetSetOffset_FHandler ()
	{
		if (cb_setOffset_F == null)
			cb_setOffset_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetOffset_F);
		return cb_setOffset_F;
	}

	/// <summary>
	/// Receives the float by value from Java, so no managed wrapper lookup is needed for the
	/// argument.
	/// </summary>
	static void n_SetOffset_F (IntPtr jnienv, IntPtr native__this, float offset)
	{
		var __this = Java.Lang.Object.GetObject<SciChart.Charting.Modifiers.PieChartTooltipModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Offset = offset;
	}
#pragma warning restore 0169

	public virtual unsafe float Offset {
		[Register ("getOffset", "()F", "GetGetOffsetHandler")]
		get {
			const string __id = "getOffset.()F";
			// InvokeVirtualSingleMethod returns the Java float directly.
			return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
		}
		[Register ("setOffset", "(F)V", "GetSetOffset_FHandler")]
		set {
			const string __id = "setOffset.(F)V";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			// A float argument carries no object reference, so unlike the object setters no
			// GC.KeepAlive follows.
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	// This method is non-overridable and does not require a trampoline.
	public unsafe Android.Graphics.Paint? TooltipPointMarkerPaint {
		// Called nonvirtually, so the Java implementation always runs, even on a managed subclass;
		// only a getter is bound.
		[Register ("getTooltipPointMarkerPaint", "()Landroid/graphics/Paint;", "GetGetTooltipPointMarkerPaintHandler")]
		get {
			const string __id = "getTooltipPointMarkerPaint.()Landroid/graphics/Paint;";
			// Nonvirtual dispatch skips any override of getTooltipPointMarkerPaint in a Java
			// subclass.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Takes over the returned local reference; Java null gives null.
			return Java.Lang.Object.GetObject<Android.Graphics.Paint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached delegate for Java calls to getTooltipPosition.
	/// </summary>
	static Delegate? cb_getTooltipPosition;
#pragma warning disable 0169
	static Delegate GetGetTooltipPositionHandler ()
	{
		if (cb_getTooltipPosition == null)
			cb_getTooltipPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTooltipPosition);
		return cb_getTooltipPosition;
	}

	static IntPtr n_GetTooltipPosition (IntPtr jnienv, IntPtr native__this)
	{
		// Looks up the managed peer without taking ownership of the Java handle.
		var __this = Java.Lang.Object.GetObject<SciChart.Charting.Modifiers.PieChartTooltipModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.TooltipPosition);
	}
#pragma warning restore 0169

	static Delegate? cb_setTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_;
#pragma warning disable 0169
	static Delegate GetSetTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_Handler ()
	{
		if (cb_setTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_ == null)
			cb_setTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_);
		return cb_setTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_;
	}

	static void n_SetTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tooltipPosition)
	{
		var __this = Java.Lang.Object.GetObject<SciChart.Charting.Modifiers.PieChartTooltipModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Converts the incoming handle to a managed TooltipPosition, null when the handle is zero.
		var tooltipPosition = Java.Lang.Object.GetObject<SciChart.Charting.Modifiers.TooltipPosition> (native_tooltipPosition, JniHandleOwnership.DoNotTransfer);
		__this.TooltipPosition = tooltipPosition;
	}
#pragma warning restore 0169

	public virtual unsafe SciChart.Charting.Modifiers.TooltipPosition? TooltipPosition {
		[Register ("getTooltipPosition", "()Lcom/scichart/charting/modifiers/TooltipPosition;", "GetGetTooltipPositionHandler")]
		get {
			const string __id = "getTooltipPosition.()Lcom/scichart/charting/modifiers/TooltipPosition;";
			// Virtual call, returning a local reference that the wrapper then owns.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return Java.Lang.Object.GetObject<SciChart.Charting.Modifiers.TooltipPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setTooltipPosition", "(Lcom/scichart/charting/modifiers/TooltipPosition;)V", "GetSetTooltipPosition_Lcom_scichart_charting_modifiers_TooltipPosition_Handler")]
		set {
			const string __id = "setTooltipPosition.(Lcom/scichart/charting/modifiers/TooltipPosition;)V";
			var __args = stackalloc Java.Interop.JniArgumentValue [1];
			// Null value becomes a zero handle, passed to Java as null.
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Holds the managed TooltipPosition alive until Java has received its handle.
			GC.KeepAlive (value);
		}
	}

	/// <summary>
	/// Creates the Java modifier around a drawable behavior; a null behavior is passed to Java as
	/// null.
	/// </summary>
	[Register (".ctor", "(Lcom/scichart/charting/modifiers/behaviors/PieChartDrawableBehavior;)V", "")]
	public unsafe PieChartTooltipModifier (SciChart.Charting.Modifiers.Behaviors.PieChartDrawableBehavior? drawableBehavior) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when a handle is already attached, as in the default constructor.
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "(Lcom/scichart/charting/modifiers/behaviors/PieChartDrawableBehavior;)V";
		var __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (drawableBehavior == null ? IntPtr.Zero : ((global::Java.Lang.Object) drawableBehavior).Handle);
		// Start, attach handle, then finish: the same order as the parameterless constructor, here
		// with one argument.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((Object) this).GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		// Keeps the behavior wrapper reachable through both creation calls.
		GC.KeepAlive (drawableBehavior);
	}

	/// <summary>
	/// Adds an int layout resource id, passed to the Java constructor unchanged as its second
	/// argument.
	/// </summary>
	[Register (".ctor", "(Lcom/scichart/charting/modifiers/behaviors/PieChartDrawableBehavior;I)V", "")]
	public unsafe PieChartTooltipModifier (SciChart.Charting.Modifiers.Behaviors.PieChartDrawableBehavior? drawableBehavior, int tooltipContainerLayoutResId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "(Lcom/scichart/charting/modifiers/behaviors/PieChartDrawableBehavior;I)V";
		var __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (drawableBehavior == null ? IntPtr.Zero : ((global::Java.Lang.Object) drawableBehavior).Handle);
		// The int goes by value, so it needs no GC.KeepAlive.
		__args [1] = new JniArgumentValue (tooltipContainerLayoutResId);
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((Object) this).GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		GC.KeepAlive (drawableBehavior);
	}

	/// <summary>
	/// Protected constructor for subclasses that supply both a tooltip behavior and a drawable
	/// behavior; either may be null.
	/// </summary>
	[Register (".ctor", "(Lcom/scichart/charting/modifiers/behaviors/PieChartTooltipBehavior;Lcom/scichart/charting/modifiers/behaviors/PieChartDrawableBehavior;)V", "")]
	protected unsafe PieChartTooltipModifier (SciChart.Charting.Modifiers.Behaviors.PieChartTooltipBehavior? tooltipBehavior, SciChart.Charting.Modifiers.Behaviors.PieChartDrawableBehavior? drawableBehavior) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "(Lcom/scichart/charting/modifiers/behaviors/PieChartTooltipBehavior;Lcom/scichart/charting/modifiers/behaviors/PieChartDrawableBehavior;)V";
		var __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (tooltipBehavior == null ? IntPtr.Zero : ((global::Java.Lang.Object) tooltipBehavior).Handle);
		// Each behavior is converted separately, so either one may be null while the other is
		// passed as a handle.
		__args [1] = new JniArgumentValue (drawableBehavior == null ? IntPtr.Zero : ((global::Java.Lang.Object) drawableBehavior).Handle);
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((Object) this).GetType (), __args);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		// Both managed arguments stay alive until FinishCreateInstance returns.
		GC.KeepAlive (tooltipBehavior);
		GC.KeepAlive (drawableBehavior);
	}

}
