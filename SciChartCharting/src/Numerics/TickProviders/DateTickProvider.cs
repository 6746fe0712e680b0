/*
 * Binds the Java DateTickProvider class, a DeltaTickProvider whose step helpers work on long
 * values. AddDelta, IsDivisibleBy, RoundUp and UpdateTicks each have two paths. The managed method
 * packs its arguments into JNI values and calls the Java method through _members. The static n_
 * method is what Java calls, through a delegate cached by its connector, to reach a managed
 * override. The three long helpers pass only primitive longs and booleans across JNI, so
 * UpdateTicks is the only method with object handles to convert or keep alive.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Numerics.TickProviders;

[global::Android.Runtime.Register ("com/scichart/charting/numerics/tickProviders/DateTickProvider", DoNotGenerateAcw=true)]
public class DateTickProvider : global::SciChart.Charting.Numerics.TickProviders.DeltaTickProvider {
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	protected DateTickProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Cached delegate for Java calls to addDelta. It stays null until GetAddDelta_JJHandler first
	/// runs.
	/// </summary>
	static Delegate? cb_addDelta_JJ;
#pragma warning disable 0169
	static Delegate GetAddDelta_JJHandler ()
	{
		if (cb_addDelta_JJ == null)
			cb_addDelta_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, long>) n_AddDelta_JJ);
		return cb_addDelta_JJ;
	}

	/// <summary>
	/// Resolves the managed peer of the Java object and calls the virtual AddDelta, so a managed
	/// subclass override answers the Java call.
	/// </summary>
	static long n_AddDelta_JJ (IntPtr jnienv, IntPtr native__this, long current, long delta)
	{
		DateTickProvider __this = global::Java.Lang.Object.GetObject<DateTickProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.AddDelta (current, delta);
	}
#pragma warning restore 0169

	/// <summary>
	/// The signature (JJ)J means two Java longs in and one long out. The result is whatever the
	/// Java implementation returns for current and delta.
	/// </summary>
	[Register ("addDelta", "(JJ)J", "GetAddDelta_JJHandler")]
	protected virtual unsafe long AddDelta (long current, long delta)
	{
		const string __id = "addDelta.(JJ)J";
		// The arguments are built on the stack and live only for this call, so no heap allocation
		// is needed.
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (current);
		__args [1] = new JniArgumentValue (delta);
		return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
	}

	static Delegate? cb_isDivisibleBy_JJ;
#pragma warning disable 0169
	static Delegate GetIsDivisibleBy_JJHandler ()
	{
		if (cb_isDivisibleBy_JJ == null)
			cb_isDivisibleBy_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, bool>) n_IsDivisibleBy_JJ);
		return cb_isDivisibleBy_JJ;
	}

	static bool n_IsDivisibleBy_JJ (IntPtr jnienv, IntPtr native__this, long current, long delta)
	{
		DateTickProvider __this = global::Java.Lang.Object.GetObject<DateTickProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsDivisibleBy (current, delta);
	}
#pragma warning restore 0169

	/// <summary>
	/// Z in the signature is the JNI boolean, which is read back through
	/// InvokeVirtualBooleanMethod.
	/// </summary>
	[Register ("isDivisibleBy", "(JJ)Z", "GetIsDivisibleBy_JJHandler")]
	protected virtual unsafe bool IsDivisibleBy (long current, long delta)
	{
		const string __id = "isDivisibleBy.(JJ)Z";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (current);
		__args [1] = new JniArgumentValue (delta);
		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
	}

	static Delegate? cb_roundUp_JJ;
#pragma warning disable 0169
	static Delegate GetRoundUp_JJHandler ()
	{
		if (cb_roundUp_JJ == null)
			cb_roundUp_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, long>) n_RoundUp_JJ);
		return cb_roundUp_JJ;
	}

	static long n_RoundUp_JJ (IntPtr jnienv, IntPtr native__this, long current, long delta)
	{
		DateTickProvider __this = global::Java.Lang.Object.GetObject<DateTickProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.RoundUp (current, delta);
	}
#pragma warning restore 0169

	/// <summary>
	/// Same calling pattern as AddDelta: the two longs go to the Java roundUp, and its long result
	/// is returned unchanged.
	/// </summary>
	[Register ("roundUp", "(JJ)J", "GetRoundUp_JJHandler")]
	protected virtual unsafe long RoundUp (long current, long delta)
	{
		const string __id = "roundUp.(JJ)J";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (current);
		__args [1] = new JniArgumentValue (delta);
		return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
	}

	static Delegate? cb_updateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_;
#pragma warning disable 0169
	static Delegate GetUpdateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_Handler ()
	{
		if (cb_updateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_ == null)
			cb_updateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_);
		return cb_updateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_;
	}

	static void n_UpdateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_minorTicks, IntPtr native_majorTicks)
	{
		DateTickProvider __this = global::Java.Lang.Object.GetObject<DateTickProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::SciChart.Core.Model.DoubleValues? minorTicks = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.DoubleValues> (native_minorTicks, JniHandleOwnership.DoNotTransfer);
		global::SciChart.Core.Model.DoubleValues? majorTicks = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.DoubleValues> (native_majorTicks, JniHandleOwnership.DoNotTransfer);
		__this.UpdateTicks (minorTicks!, majorTicks!);
	}
#pragma warning restore 0169

	[Register ("updateTicks", "(Lcom/scichart/core/model/DoubleValues;Lcom/scichart/core/model/DoubleValues;)V", "GetUpdateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_Handler")]
	protected override unsafe void UpdateTicks (global::SciChart.Core.Model.DoubleValues minorTicks, global::SciChart.Core.Model.DoubleValues majorTicks)
	{
		const string __id = "updateTicks.(Lcom/scichart/core/model/DoubleValues;Lcom/scichart/core/model/DoubleValues;)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		// A null tick list is sent as IntPtr.Zero, which is a Java null, rather than causing a
		// throw here.
		__args [0] = new JniArgumentValue (((minorTicks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) minorTicks).Handle));
		__args [1] = new JniArgumentValue (((majorTicks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) majorTicks).Handle));
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		// GC.KeepAlive holds the peers until after the JNI call, so their handles stay valid while
		// Java reads them.
		if (minorTicks != null)
			GC.KeepAlive (minorTicks);
		if (majorTicks != null)
			GC.KeepAlive (majorTicks);
	}

	[Register (".ctor", "()V", "")]
	public unsafe DateTickProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means the Java side built this object first and is only activating the
		// managed peer, so no second Java instance is created.
		if (Handle != IntPtr.Zero)
			return;

		// StartCreateInstance uses GetType(), so a managed subclass gets its own Java type. For a
		// subclass, the Java object is allocated first and its constructor runs in
		// FinishCreateInstance. Setting the handle in between lets constructor callbacks into
		// overrides find this peer.
		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Maps this class to its Java name. Every field, method and constructor lookup in this type
	/// goes through it.
	/// </summary>
	internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/tickProviders/DateTickProvider", typeof (DateTickProvider));
}
