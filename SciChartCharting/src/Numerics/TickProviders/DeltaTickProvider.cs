/*
 * Binds the abstract Java DeltaTickProvider class, which the category and date providers here
 * derive from. It keeps the major and minor deltas and the visible range as Java instance fields.
 * Subclasses are constructed with a delta calculator, and the state properties read and write the
 * Java object directly on each access. Virtual hooks such as GetMajorTickIndex and IsParamsValid
 * can be overridden in .NET because Java reaches them through cached delegates. Update and
 * GuardDeltaValues are called nonvirtually with no connector, so they always run the Java code.
 * DeltaTickProviderInvoker wraps Java instances that have no more specific managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Numerics.TickProviders;

[global::Android.Runtime.Register ("com/scichart/charting/numerics/tickProviders/DeltaTickProvider", DoNotGenerateAcw=true)]
[global::Java.Interop.JavaTypeParameters (new string [] {"TDeltaCalculator extends com.scichart.charting.numerics.deltaCalculators.IDeltaCalculator"})]
public abstract class DeltaTickProvider : global::SciChart.Charting.Numerics.TickProviders.TickProvider {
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

	protected DeltaTickProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Only derived classes can call this constructor. The Java generic parameter is erased, so the
	// calculator is typed as Java.Lang.Object here, even though the Java constructor expects an
	// IDeltaCalculator.
	[Register (".ctor", "(Lcom/scichart/charting/numerics/deltaCalculators/IDeltaCalculator;)V", "")]
	protected unsafe DeltaTickProvider (global::Java.Lang.Object deltaCalculator) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "(Lcom/scichart/charting/numerics/deltaCalculators/IDeltaCalculator;)V";

		// Skips construction when the Java side already created the object and is only activating
		// this peer.
		if (Handle != IntPtr.Zero)
			return;

		// A local JNI reference is made for the calculator and deleted in finally, also when
		// construction throws. Deleting that local reference does not affect any reference the
		// Java object stores.
		IntPtr native_deltaCalculator = JNIEnv.ToLocalJniHandle (deltaCalculator);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_deltaCalculator);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_deltaCalculator);
		}
	}

	// As a C# const, this value is copied into callers at compile time instead of being read from
	// the Java field.
	[Register ("MIN_MINOR_DELTA_VALUE")]
	protected const double MinMinorDeltaValue = 1e-13;

	// Every get and set goes through JNI to the Java instance field named in the id, where D marks
	// a double. Nothing is cached, so a read always returns the Java object's current value.
	[Register ("currentMajorDelta")]
	protected double CurrentMajorDelta {
		get {
			const string __id = "currentMajorDelta.D";
			return _members.InstanceFields.GetDoubleValue (__id, this);
		}
		set {
			const string __id = "currentMajorDelta.D";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	[Register ("currentMinorDelta")]
	protected double CurrentMinorDelta {
		get {
			const string __id = "currentMinorDelta.D";
			return _members.InstanceFields.GetDoubleValue (__id, this);
		}
		set {
			const string __id = "currentMinorDelta.D";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Like the delta properties, the visible range bounds live only in the Java object and are
	// read or written on each access.
	[Register ("currentVisibleRangeMax")]
	protected double CurrentVisibleRangeMax {
		get {
			const string __id = "currentVisibleRangeMax.D";
			return _members.InstanceFields.GetDoubleValue (__id, this);
		}
		set {
			const string __id = "currentVisibleRangeMax.D";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	[Register ("currentVisibleRangeMin")]
	protected double CurrentVisibleRangeMin {
		get {
			const string __id = "currentVisibleRangeMin.D";
			return _members.InstanceFields.GetDoubleValue (__id, this);
		}
		set {
			const string __id = "currentVisibleRangeMin.D";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	static Delegate? cb_getMajorTickIndex_D;
#pragma warning disable 0169
	static Delegate GetGetMajorTickIndex_DHandler ()
	{
		if (cb_getMajorTickIndex_D == null)
			cb_getMajorTickIndex_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, int>) n_GetMajorTickIndex_D);
		return cb_getMajorTickIndex_D;
	}

	// Java calls this to reach a managed override of GetMajorTickIndex. The double tick arrives as
	// a primitive, so only the this handle needs converting.
	static int n_GetMajorTickIndex_D (IntPtr jnienv, IntPtr native__this, double tick)
	{
		DeltaTickProvider __this = global::Java.Lang.Object.GetObject<DeltaTickProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.GetMajorTickIndex (tick);
	}
#pragma warning restore 0169

	[Register ("getMajorTickIndex", "(D)I", "GetGetMajorTickIndex_DHandler")]
	protected virtual unsafe int GetMajorTickIndex (double tick)
	{
		const string __id = "getMajorTickIndex.(D)I";
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (tick);
		return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
	}

	static Delegate? cb_isParamsValid_Lcom_scichart_data_model_IRange_Ljava_lang_Comparable_Ljava_lang_Comparable_;
#pragma warning disable 0169
	static Delegate GetIsParamsValid_Lcom_scichart_data_model_IRange_Ljava_lang_Comparable_Ljava_lang_Comparable_Handler ()
	{
		if (cb_isParamsValid_Lcom_scichart_data_model_IRange_Ljava_lang_Comparable_Ljava_lang_Comparable_ == null)
			cb_isParamsValid_Lcom_scichart_data_model_IRange_Ljava_lang_Comparable_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsParamsValid_Lcom_scichart_data_model_IRange_Ljava_lang_Comparable_Ljava_lang_Comparable_);
		return cb_isParamsValid_Lcom_scichart_data_model_IRange_Ljava_lang_Comparable_Ljava_lang_Comparable_;
	}

	// The range is passed on with the null-forgiving operator, so a null Java range reaches
	// IsParamsValid as null. Both deltas are declared nullable and may also be null.
	static bool n_IsParamsValid_Lcom_scichart_data_model_IRange_Ljava_lang_Comparable_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tickRange, IntPtr native_minorDelta, IntPtr native_majorDelta)
	{
		DeltaTickProvider __this = global::Java.Lang.Object.GetObject<DeltaTickProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::SciChart.Data.Model.IRange? tickRange = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_tickRange, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.IComparable? minorDelta = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_minorDelta, JniHandleOwnership.DoNotTransfer);
		global::Java.Lang.IComparable? majorDelta = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_majorDelta, JniHandleOwnership.DoNotTransfer);
		return __this.IsParamsValid (tickRange!, minorDelta, majorDelta);
	}
#pragma warning restore 0169

	[Register ("isParamsValid", "(Lcom/scichart/data/model/IRange;Ljava/lang/Comparable;Ljava/lang/Comparable;)Z", "GetIsParamsValid_Lcom_scichart_data_model_IRange_Ljava_lang_Comparable_Ljava_lang_Comparable_Handler")]
	protected virtual unsafe bool IsParamsValid (global::SciChart.Data.Model.IRange tickRange, global::Java.Lang.IComparable? minorDelta, global::Java.Lang.IComparable? majorDelta)
	{
		const string __id = "isParamsValid.(Lcom/scichart/data/model/IRange;Ljava/lang/Comparable;Ljava/lang/Comparable;)Z";
		JniArgumentValue* __args = stackalloc JniArgumentValue [3];
		// Each object argument becomes its JNI handle, and a null argument is sent as IntPtr.Zero.
		__args [0] = new JniArgumentValue (((tickRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tickRange).Handle));
		__args [1] = new JniArgumentValue (((minorDelta == null) ? IntPtr.Zero : ((global::Java.Lang.Object) minorDelta).Handle));
		__args [2] = new JniArgumentValue (((majorDelta == null) ? IntPtr.Zero : ((global::Java.Lang.Object) majorDelta).Handle));
		return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
	}

	// Sealed, with an empty connector, so Java calls to update never reach managed code.
	// InvokeNonvirtualVoidMethod always runs DeltaTickProvider's own Java update, even on a
	// subclass instance.
	[Register ("update", "()V", "")]
	public sealed override unsafe void Update ()
	{
		const string __id = "update.()V";

		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
	}

	// Has no connector and uses a nonvirtual call, so this always runs this class's Java
	// guardDeltaValues with the given range and deltas and cannot be replaced from .NET.
	[Register ("guardDeltaValues", "(Lcom/scichart/data/model/IRange;Ljava/lang/Comparable;Ljava/lang/Comparable;)V", "")]
	protected unsafe void GuardDeltaValues (global::SciChart.Data.Model.IRange tickRange, global::Java.Lang.IComparable minorDelta, global::Java.Lang.IComparable majorDelta)
	{
		const string __id = "guardDeltaValues.(Lcom/scichart/data/model/IRange;Ljava/lang/Comparable;Ljava/lang/Comparable;)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [3];
		__args [0] = new JniArgumentValue (((tickRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tickRange).Handle));
		__args [1] = new JniArgumentValue (((minorDelta == null) ? IntPtr.Zero : ((global::Java.Lang.Object) minorDelta).Handle));
		__args [2] = new JniArgumentValue (((majorDelta == null) ? IntPtr.Zero : ((global::Java.Lang.Object) majorDelta).Handle));
		_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
	}

	internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/tickProviders/DeltaTickProvider", typeof (DeltaTickProvider));
}

/// <summary>
/// Concrete wrapper the runtime creates when Java returns a DeltaTickProvider without a more
/// specific managed type. It has only the handle constructor, so it never creates a Java object
/// itself.
/// </summary>
[Register ("com/scichart/charting/numerics/tickProviders/DeltaTickProvider", DoNotGenerateAcw=true)]
internal class DeltaTickProviderInvoker : DeltaTickProvider {

	public DeltaTickProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	[Register ("updateTicks", "(Lcom/scichart/core/model/DoubleValues;Lcom/scichart/core/model/DoubleValues;)V", "GetUpdateTicks_Lcom_scichart_core_model_DoubleValues_Lcom_scichart_core_model_DoubleValues_Handler")]
	protected override unsafe void UpdateTicks (global::SciChart.Core.Model.DoubleValues minorTicks, global::SciChart.Core.Model.DoubleValues majorTicks)
	{
		const string __id = "updateTicks.(Lcom/scichart/core/model/DoubleValues;Lcom/scichart/core/model/DoubleValues;)V";
		JniArgumentValue* __args = stackalloc JniArgumentValue [2];
		__args [0] = new JniArgumentValue (((minorTicks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) minorTicks).Handle));
		__args [1] = new JniArgumentValue (((majorTicks == null) ? IntPtr.Zero : ((global::Java.Lang.Object) majorTicks).Handle));
		// InvokeAbstractVoidMethod dispatches virtually on the Java object, so the Java subclass's
		// own updateTicks runs. The GC.KeepAlive calls below keep the peers reachable until it
		// returns.
		_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		if (minorTicks != null)
			GC.KeepAlive (minorTicks);
		if (majorTicks != null)
			GC.KeepAlive (majorTicks);
	}

	/// <summary>
	/// Plain JniPeerMembers with the same Java class name, but keyed to the invoker type.
	/// </summary>
	internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/numerics/tickProviders/DeltaTickProvider", typeof (DeltaTickProviderInvoker));
}
