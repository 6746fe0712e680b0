/*
 * Binds the Java CategoryTickProvider class to .NET, so managed code can create it and Java can
 * call a managed override of UpdateTicks. Calls from .NET to Java go through _members, which looks
 * up the Java class and method IDs by name and signature. Calls from Java back to .NET arrive
 * through a delegate that is built lazily and cached. That delegate turns the JNI handles into
 * managed peers before it calls the virtual UpdateTicks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Numerics.TickProviders;

[global::Android.Runtime.Register ("com/scichart/charting/numerics/tickProviders/CategoryTickProvider", DoNotGenerateAcw=true)]
public class CategoryTickProvider : global::SciChart.Charting.Numerics.TickProviders.DeltaTickProvider {
	/// <summary>
	/// Raw JNI handle of the Java class, taken from the same _members that every call in this type
	/// uses.
	/// </summary>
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

	/// <summary>
	/// The runtime uses this constructor when a Java object already exists and only a managed peer
	/// has to be wrapped around its handle. The transfer value says whether the peer takes over the
	/// given reference.
	/// </summary>
	protected CategoryTickProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static Delegate? cb_updateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in the Register attribute on UpdateTicks. The delegate is built on the first
	/// request and cached in the static field, so later requests reuse it.
	/// </summary>
	static Delegate GetUpdateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_Handler ()
	{
		if (cb_updateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_ == null)
			cb_updateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_);
		return cb_updateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_;
	}

	static void n_UpdateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_minorTicks, IntPtr native_majorTicks)
	{
		// DoNotTransfer is used because the references stay owned by the Java caller. A null Java
		// argument comes through as null despite the null-forgiving operator, and UpdateTicks then
		// sends IntPtr.Zero back to Java.
		CategoryTickProvider __this = global::Java.Lang.Object.GetObject<CategoryTickProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
		__args [0] = new JniArgumentValue (((minorTicks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) minorTicks).Handle));
		__args [1] = new JniArgumentValue (((majorTicks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) majorTicks).Handle));
		_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		// Keeps the argument peers reachable until the JNI call returns, so their handles stay
		// valid while Java uses them.
		if (minorTicks != null)
			GC.KeepAlive (minorTicks);
		if (majorTicks != null)
			GC.KeepAlive (majorTicks);
	}

	[Register (".ctor", "()V", "")]
	public unsafe CategoryTickProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/tickProviders/CategoryTickProvider", typeof (CategoryTickProvider));
}
