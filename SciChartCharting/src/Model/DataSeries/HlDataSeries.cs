/*
 * Wraps a Java high/low data series object so that managed code can call it through JNI. Each
 * managed member looks up a Java method by its name and JNI signature in the shared `_members`
 * table, turns its arguments into JNI handles and invokes the method on the Java peer. Calls can
 * also go the other way. When a managed subclass overrides a member, Java reaches it through the
 * static `n_` callbacks: each `Get...Handler` method builds and caches the delegate for one
 * callback, and that callback finds the managed wrapper and calls the virtual member. The array
 * overloads copy element values across the boundary both before and after each call. Every call
 * needs a peer handle, which either the `IntPtr` constructor or one of the public constructors
 * sets up.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Model.DataSeries {
	/// <summary>
	/// Binds this managed type to the named Java class. `DoNotGenerateAcw=true` stops the build
	/// from producing a Java callable wrapper for this type, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/model/dataSeries/HlDataSeries", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"TX extends java.lang.Comparable<TX>", "TY extends java.lang.Comparable<TY>"})]
	public class HlDataSeries : global::SciChart.Charting.Model.DataSeries.XyDataSeries, global::SciChart.Charting.Model.DataSeries.IHlDataSeries {
		// Per-class cache of JNI lookups, keyed by the `__id` strings used below. `new` hides the
		// base table so that lookups made here resolve against this Java class, where the four-
		// and five-argument high/low signatures are declared, and not against `XyDataSeries`.
		internal new static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/scichart/charting/model/dataSeries/HlDataSeries", typeof (HlDataSeries));
		// Raw JNI handle of the Java class object. It is read through `_members`, so the class is
		// resolved once and then shared by all instances.
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Returns this class's own table, so that base-class code going through this property also
		// uses the HlDataSeries lookups for an instance of this type.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Together with `ThresholdType` below, tells the binding layer which Java class and
		// managed type this wrapper stands for. The runtime compares them with the instance's
		// actual type when it decides how to dispatch a virtual Java call.
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// The managed type recorded in `_members`. For an instance of a managed subclass,
		// `GetType()` differs from this value.
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used by the runtime to wrap a Java object that already exists. `javaReference` is its
		// JNI handle, and `transfer` says whether this wrapper takes over that reference or leaves
		// it with the caller.
		protected HlDataSeries (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Chaining to base with `IntPtr.Zero` and `DoNotTransfer` creates the managed object
		// without any Java peer yet. The body then creates the peer unless a handle is already
		// attached.
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Class;Ljava/lang/Class;)V", "")]
		public unsafe HlDataSeries (global::Java.Lang.Class xType, global::Java.Lang.Class yType) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object exists for this wrapper, and creating a
			// second one would orphan it. In that case the constructor does nothing more.
			if (Handle != IntPtr.Zero)
				return;

			// JNI constructor signature: two `Class` parameters and a void return. It must match
			// the Java constructor exactly, or the lookup fails at run time.
			const string __id = "(Ljava/lang/Class;Ljava/lang/Class;)V";
			try {
				// The argument buffer lives on the stack only for this call. Its length, 2, must
				// equal the number of parameters in `__id`.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument is sent as `IntPtr.Zero`, which Java sees as null.
				// Otherwise the handle of the wrapped `Class` object is sent.
				__args [0] = new JniArgumentValue ((xType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xType).Handle);
				__args [1] = new JniArgumentValue ((yType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yType).Handle);
				// Passing `GetType()` lets the runtime see whether this constructor is running for
				// a managed subclass, so that it creates the Java type matching that subclass
				// rather than always this Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// `TransferLocalRef` hands the local reference returned by the start step to this
				// wrapper, which from then on owns the Java object. It runs before the finish
				// step, so the wrapper is attached before the constructor call completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments that were given to
				// the start step. The two steps must use matching `__id` and `__args`.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the `Class` wrappers reachable until the JNI calls have returned. Their
				// handles were copied into `__args` as raw pointers, and the collector cannot see
				// those.
				global::System.GC.KeepAlive (xType);
				global::System.GC.KeepAlive (yType);
			}
		}

		// Same two-step creation as the previous constructor, with a third argument: the
		// distribution calculator object. A null calculator reaches the Java constructor as null.
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Class;Ljava/lang/Class;Lcom/scichart/charting/model/datadistributioncalculator/IDataDistributionCalculator;)V", "")]
		public unsafe HlDataSeries (global::Java.Lang.Class xType, global::Java.Lang.Class yType, global::SciChart.Charting.Model.DataDistributionCalculator.IDataDistributionCalculator dataDistributionCalculator) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Three-parameter signature. It differs from the previous constructor's only by the
			// calculator interface type, which JNI uses to tell the two overloads apart.
			const string __id = "(Ljava/lang/Class;Ljava/lang/Class;Lcom/scichart/charting/model/datadistributioncalculator/IDataDistributionCalculator;)V";
			try {
				// The buffer grows to 3 slots to match the three parameters in `__id`.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((xType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xType).Handle);
				__args [1] = new JniArgumentValue ((yType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yType).Handle);
				__args [2] = new JniArgumentValue ((dataDistributionCalculator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataDistributionCalculator).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (xType);
				global::System.GC.KeepAlive (yType);
				// The calculator wrapper also has to stay alive until Java has finished with its
				// handle.
				global::System.GC.KeepAlive (dataDistributionCalculator);
			}
		}

		// Cached delegate for the `getHighValues` callback. It is static, so it is built on the
		// first request and then shared by every instance.
		static Delegate cb_getHighValues;
#pragma warning disable 0169
		// The `Register` attribute on `HighValues` names this method. The runtime calls it when it
		// registers natives for a managed subclass that overrides `HighValues`, and gets back the
		// delegate Java will call. `CreateDelegate` wraps `n_GetHighValues` for the
		// Java-to-managed boundary.
		static Delegate GetGetHighValuesHandler ()
		{
			if (cb_getHighValues == null)
				cb_getHighValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHighValues);
			return cb_getHighValues;
		}

		// Java calls this when a managed subclass overrides `HighValues`. `native__this` is
		// borrowed from the Java caller, so it is looked up with `DoNotTransfer`. Reading the
		// virtual property then runs the override, and the result comes back to Java as a fresh
		// local reference, with `IntPtr.Zero` for a null list.
		static IntPtr n_GetHighValues (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Model.DataSeries.HlDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.HlDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HighValues);
		}
#pragma warning restore 0169

		// Returns the Java series' high column as an `ISciList` wrapper. Each read makes a new JNI
		// call, so the value is not cached on the managed side.
		public virtual unsafe global::SciChart.Data.Model.ISciList HighValues {
			[global::Android.Runtime.Register ("getHighValues", "()Lcom/scichart/data/model/ISciList;", "GetGetHighValuesHandler")]
			get {
				// The signature says: no parameters, and the return type is `ISciList`.
				const string __id = "getHighValues.()Lcom/scichart/data/model/ISciList;";
				// `null` is passed for the arguments because `getHighValues` takes none. The call
				// returns a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `TransferLocalRef` lets the wrapper take over that local reference, so nothing
				// leaks per call. A null Java result becomes null here.
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Cached delegate for the `getLowValues` callback. It works like `cb_getHighValues`, but
		// for the low column.
		static Delegate cb_getLowValues;
#pragma warning disable 0169
		// Named in `LowValues`'s `Register` attribute. It builds the delegate on the first call
		// and returns the cached one after that.
		static Delegate GetGetLowValuesHandler ()
		{
			if (cb_getLowValues == null)
				cb_getLowValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLowValues);
			return cb_getLowValues;
		}

		// Java-to-managed entry for `getLowValues`. It wraps `native__this` without taking
		// ownership, calls the virtual `LowValues` getter, and hands back a new local reference.
		static IntPtr n_GetLowValues (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Model.DataSeries.HlDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.HlDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LowValues);
		}
#pragma warning restore 0169

		// Returns the Java series' low column. Like `HighValues`, each read is a separate JNI
		// call, and a null Java result gives null.
		public virtual unsafe global::SciChart.Data.Model.ISciList LowValues {
			[global::Android.Runtime.Register ("getLowValues", "()Lcom/scichart/data/model/ISciList;", "GetGetLowValuesHandler")]
			get {
				const string __id = "getLowValues.()Lcom/scichart/data/model/ISciList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is owned by the new wrapper from this point on.
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Cached delegate for the `append` overload that takes four `IValues` arguments. The long
		// field name encodes the JNI parameter list, so each overload gets a distinct cache.
		static Delegate cb_append_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_;
#pragma warning disable 0169
		// Returns the cached delegate. The six `IntPtr` type arguments are the JNI environment,
		// this object and the four value handles.
		static Delegate GetAppend_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Handler ()
		{
			if (cb_append_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ == null)
				cb_append_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_);
			return cb_append_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_;
		}

		// Java-to-managed entry for the `IValues` append. Each handle is borrowed from the Java
		// caller, so each is wrapped with `DoNotTransfer`. A zero handle becomes a null argument
		// before the virtual `Append` runs.
		static void n_Append_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xValues, IntPtr native_yValues, IntPtr native_high, IntPtr native_low)
		{
			global::SciChart.Charting.Model.DataSeries.HlDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.HlDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues xValues = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_xValues, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues yValues = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_yValues, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues high = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_high, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues low = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_low, JniHandleOwnership.DoNotTransfer);
			__this.Append (xValues, yValues, high, low);
		}
#pragma warning restore 0169

		// Appends four parallel sequences, x, y, high and low, in one call to Java `append`. This
		// method checks neither their lengths nor whether they are null; whatever checks exist run
		// on the Java side.
		[global::Android.Runtime.Register ("append", "(Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;)V", "GetAppend_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Handler")]
		public virtual unsafe void Append (global::SciChart.Core.Model.IValues xValues, global::SciChart.Core.Model.IValues yValues, global::SciChart.Core.Model.IValues high, global::SciChart.Core.Model.IValues low)
		{
			// The method id is the Java name, a dot and then the signature. Its four parameters
			// are all `IValues`.
			const string __id = "append.(Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null sequence reaches Java as null. Other sequences are passed as the handle
				// of their Java peer, with no copying of values.
				__args [0] = new JniArgumentValue ((xValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xValues).Handle);
				__args [1] = new JniArgumentValue ((yValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yValues).Handle);
				__args [2] = new JniArgumentValue ((high == null) ? IntPtr.Zero : ((global::Java.Lang.Object) high).Handle);
				__args [3] = new JniArgumentValue ((low == null) ? IntPtr.Zero : ((global::Java.Lang.Object) low).Handle);
				// Calls `append` on the Java peer through the virtual-call path.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps every argument wrapper reachable until Java returns. Without this, the
				// collector could finalize a wrapper whose handle is still in `__args`.
				global::System.GC.KeepAlive (xValues);
				global::System.GC.KeepAlive (yValues);
				global::System.GC.KeepAlive (high);
				global::System.GC.KeepAlive (low);
			}
		}

		// Cached delegate for the `append` overload that takes four Java `Iterable` arguments.
		static Delegate cb_append_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_;
#pragma warning disable 0169
		// The delegate shape is identical to the `IValues` overload's. Only the target callback
		// differs, because JNI tells these overloads apart by parameter type.
		static Delegate GetAppend_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Handler ()
		{
			if (cb_append_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ == null)
				cb_append_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_);
			return cb_append_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_;
		}

		// Resolves each borrowed handle as an `IIterable` wrapper and passes them to the managed
		// `Append` overload. Through virtual dispatch, that overload is any override of the
		// four-`IIterable` `Append`.
		static void n_Append_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xValues, IntPtr native_yValues, IntPtr native_high, IntPtr native_low)
		{
			global::SciChart.Charting.Model.DataSeries.HlDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.HlDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable xValues = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_xValues, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable yValues = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_yValues, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable high = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_high, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable low = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_low, JniHandleOwnership.DoNotTransfer);
			__this.Append (xValues, yValues, high, low);
		}
#pragma warning restore 0169

		// Appends from four Java `Iterable` objects: x, y, high and low. They are passed by
		// handle, and this code never iterates or counts them.
		[global::Android.Runtime.Register ("append", "(Ljava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;)V", "GetAppend_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Handler")]
		public virtual unsafe void Append (global::Java.Lang.IIterable xValues, global::Java.Lang.IIterable yValues, global::Java.Lang.IIterable high, global::Java.Lang.IIterable low)
		{
			// Differs from the `IValues` overload only in the parameter type named in the
			// signature.
			const string __id = "append.(Ljava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Any argument may be null; each becomes `IntPtr.Zero`, independently of the
				// others.
				__args [0] = new JniArgumentValue ((xValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xValues).Handle);
				__args [1] = new JniArgumentValue ((yValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yValues).Handle);
				__args [2] = new JniArgumentValue ((high == null) ? IntPtr.Zero : ((global::Java.Lang.Object) high).Handle);
				__args [3] = new JniArgumentValue ((low == null) ? IntPtr.Zero : ((global::Java.Lang.Object) low).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The four wrappers stay alive across the Java call.
				global::System.GC.KeepAlive (xValues);
				global::System.GC.KeepAlive (yValues);
				global::System.GC.KeepAlive (high);
				global::System.GC.KeepAlive (low);
			}
		}

		// Cached delegate for the single-point `append`, which takes four `Comparable` values.
		static Delegate cb_append_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_;
#pragma warning disable 0169
		// Builds the delegate on first use. Its shape matches the other four-argument `append`
		// callbacks.
		static Delegate GetAppend_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Handler ()
		{
			if (cb_append_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ == null)
				cb_append_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_);
			return cb_append_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_;
		}

		// Java-to-managed entry for appending one point. Each `Comparable` handle is wrapped as an
		// `IComparable` without taking ownership, and the virtual `Append` is then called.
		static void n_Append_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_x, IntPtr native_y, IntPtr native_high, IntPtr native_low)
		{
			global::SciChart.Charting.Model.DataSeries.HlDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.HlDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable x = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_x, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable y = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_y, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable high = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_high, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable low = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_low, JniHandleOwnership.DoNotTransfer);
			__this.Append (x, y, high, low);
		}
#pragma warning restore 0169

		// Appends one point made of x, y, high and low. Each value is a `java.lang.Comparable`,
		// the erased form of `TX` or `TY`.
		[global::Android.Runtime.Register ("append", "(Ljava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;)V", "GetAppend_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Handler")]
		public virtual unsafe void Append (global::Java.Lang.IComparable x, global::Java.Lang.IComparable y, global::Java.Lang.IComparable high, global::Java.Lang.IComparable low)
		{
			// The signature holds four `Comparable` parameters and no return value.
			const string __id = "append.(Ljava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null value is sent as a Java null. What happens to it is decided on the Java
				// side.
				__args [0] = new JniArgumentValue ((x == null) ? IntPtr.Zero : ((global::Java.Lang.Object) x).Handle);
				__args [1] = new JniArgumentValue ((y == null) ? IntPtr.Zero : ((global::Java.Lang.Object) y).Handle);
				__args [2] = new JniArgumentValue ((high == null) ? IntPtr.Zero : ((global::Java.Lang.Object) high).Handle);
				__args [3] = new JniArgumentValue ((low == null) ? IntPtr.Zero : ((global::Java.Lang.Object) low).Handle);
				// This is a single call with no per-element work on the managed side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The four value wrappers stay reachable until after the call.
				global::System.GC.KeepAlive (x);
				global::System.GC.KeepAlive (y);
				global::System.GC.KeepAlive (high);
				global::System.GC.KeepAlive (low);
			}
		}

		// Cached delegate for the array `append`, which takes four `Comparable` arrays.
		static Delegate cb_append_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_;
#pragma warning disable 0169
		// The `Register` attribute on the array `Append` names this method. It creates the
		// callback delegate on first use.
		static Delegate GetAppend_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_Handler ()
		{
			if (cb_append_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ == null)
				cb_append_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_);
			return cb_append_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_;
		}

		// Java-to-managed entry for the array `append`. The Java arrays are copied into new
		// managed arrays and the virtual `Append` runs. Each non-null managed array is then copied
		// back into its Java array, so element changes made by an override reach the Java caller.
		static void n_Append_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xValues, IntPtr native_yValues, IntPtr native_high, IntPtr native_low)
		{
			global::SciChart.Charting.Model.DataSeries.HlDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.HlDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// `GetArray` makes a managed copy of the Java array's elements, and a zero handle
			// gives null. The Java array is only borrowed, so the callback neither deletes nor
			// owns it.
			global::Java.Lang.IComparable[] xValues = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_xValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
			global::Java.Lang.IComparable[] yValues = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_yValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
			global::Java.Lang.IComparable[] high = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_high, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
			global::Java.Lang.IComparable[] low = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_low, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
			// The managed override may change the copied arrays in place. The copy-back below
			// depends on it not replacing them.
			__this.Append (xValues, yValues, high, low);
			// A Java null produced a null managed array, so there is nothing to copy back for it.
			if (xValues != null)
				JNIEnv.CopyArray (xValues, native_xValues);
			if (yValues != null)
				JNIEnv.CopyArray (yValues, native_yValues);
			if (high != null)
				JNIEnv.CopyArray (high, native_high);
			if (low != null)
				JNIEnv.CopyArray (low, native_low);
		}
#pragma warning restore 0169

		// Appends points from four arrays: x, y, high and low. Managed arrays cannot be passed to
		// Java directly, so each one is first copied into a new Java array.
		[global::Android.Runtime.Register ("append", "([Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;)V", "GetAppend_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_Handler")]
		public virtual unsafe void Append (global::Java.Lang.IComparable[] xValues, global::Java.Lang.IComparable[] yValues, global::Java.Lang.IComparable[] high, global::Java.Lang.IComparable[] low)
		{
			const string __id = "append.([Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;)V";
			// `NewArray` builds a Java array holding the managed elements and returns a local
			// reference. A null managed array gives `IntPtr.Zero`, and Java then receives null.
			IntPtr native_xValues = JNIEnv.NewArray (xValues);
			IntPtr native_yValues = JNIEnv.NewArray (yValues);
			IntPtr native_high = JNIEnv.NewArray (high);
			IntPtr native_low = JNIEnv.NewArray (low);
			// If the conversions above throw, none of these references has entered the `try`, and
			// the `finally` does not run for them.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Passes the new arrays' handles directly. No null check is needed here, because a
				// null array already became `IntPtr.Zero`.
				__args [0] = new JniArgumentValue (native_xValues);
				__args [1] = new JniArgumentValue (native_yValues);
				__args [2] = new JniArgumentValue (native_high);
				__args [3] = new JniArgumentValue (native_low);
				// Java may write into the arrays it receives; the block below brings those writes
				// back.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// For each non-null array, the Java array's elements are copied back into the
				// managed array, and the local reference from `NewArray` is deleted. For example,
				// if Java sets element 0 of the x array, `xValues[0]` holds the new value after
				// the call. Null arrays made no Java array, so there is nothing to release.
				if (xValues != null) {
				  JNIEnv.CopyArray (native_xValues, xValues);
				  JNIEnv.DeleteLocalRef (native_xValues);
				}
				if (yValues != null) {
				  JNIEnv.CopyArray (native_yValues, yValues);
				  JNIEnv.DeleteLocalRef (native_yValues);
				}
				if (high != null) {
				  JNIEnv.CopyArray (native_high, high);
				  JNIEnv.DeleteLocalRef (native_high);
				}
				if (low != null) {
				  JNIEnv.CopyArray (native_low, low);
				  JNIEnv.DeleteLocalRef (native_low);
				  GC.KeepAlive (xValues);
				  GC.KeepAlive (yValues);
				  GC.KeepAlive (high);
				  GC.KeepAlive (low);
				}
			}
		}

		// Cached delegate for the single-point `insert`, whose first parameter is an int index.
		static Delegate cb_insert_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_;
#pragma warning disable 0169
		// The delegate type gains an `int` between the `this` handle and the four value handles,
		// matching the JNI signature `(I...)`.
		static Delegate GetInsert_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Handler ()
		{
			if (cb_insert_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ == null)
				cb_insert_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr>) n_Insert_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_);
			return cb_insert_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_;
		}

		// Java-to-managed entry for `insert`. `index` arrives as a plain int with no handle to
		// wrap. The four values are wrapped as `IComparable` before the virtual `Insert` runs.
		static void n_Insert_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_x, IntPtr native_y, IntPtr native_high, IntPtr native_low)
		{
			global::SciChart.Charting.Model.DataSeries.HlDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.HlDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable x = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_x, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable y = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_y, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable high = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_high, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable low = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_low, JniHandleOwnership.DoNotTransfer);
			__this.Insert (index, x, y, high, low);
		}
#pragma warning restore 0169

		// Inserts one point made of x, y, high and low at `index`. Nothing checks the index on the
		// managed side; it reaches Java as given.
		[global::Android.Runtime.Register ("insert", "(ILjava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;)V", "GetInsert_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Handler")]
		public virtual unsafe void Insert (int index, global::Java.Lang.IComparable x, global::Java.Lang.IComparable y, global::Java.Lang.IComparable high, global::Java.Lang.IComparable low)
		{
			const string __id = "insert.(ILjava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;)V";
			try {
				// Five slots: the index followed by four value handles, in the order of the JNI
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A primitive int goes into the argument slot by value, so it needs no handle and
				// no keep-alive.
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue ((x == null) ? IntPtr.Zero : ((global::Java.Lang.Object) x).Handle);
				__args [2] = new JniArgumentValue ((y == null) ? IntPtr.Zero : ((global::Java.Lang.Object) y).Handle);
				__args [3] = new JniArgumentValue ((high == null) ? IntPtr.Zero : ((global::Java.Lang.Object) high).Handle);
				__args [4] = new JniArgumentValue ((low == null) ? IntPtr.Zero : ((global::Java.Lang.Object) low).Handle);
				// Calls Java `insert` on the peer. Any range error for `index` comes from the Java
				// side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the four object arguments need keep-alive; `index` is a value.
				global::System.GC.KeepAlive (x);
				global::System.GC.KeepAlive (y);
				global::System.GC.KeepAlive (high);
				global::System.GC.KeepAlive (low);
			}
		}

		// Cached delegate for the `insertRange` overload that takes an index and four `IValues`
		// sequences.
		static Delegate cb_insertRange_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_;
#pragma warning disable 0169
		// Builds the callback delegate on first use. It has the same shape as the `insert`
		// callback, but a different target.
		static Delegate GetInsertRange_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Handler ()
		{
			if (cb_insertRange_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ == null)
				cb_insertRange_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertRange_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_);
			return cb_insertRange_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_;
		}

		// Java-to-managed entry for the `IValues` `insertRange`. It passes the index through
		// unchanged and wraps the four borrowed handles.
		static void n_InsertRange_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_x, IntPtr native_y, IntPtr native_high, IntPtr native_low)
		{
			global::SciChart.Charting.Model.DataSeries.HlDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.HlDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues x = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_x, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues y = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_y, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues high = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_high, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues low = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_low, JniHandleOwnership.DoNotTransfer);
			__this.InsertRange (index, x, y, high, low);
		}
#pragma warning restore 0169

		// Inserts four parallel `IValues` sequences starting at `index`. They are passed by handle
		// with no copy, and their lengths are not compared here.
		[global::Android.Runtime.Register ("insertRange", "(ILcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;)V", "GetInsertRange_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Handler")]
		public virtual unsafe void InsertRange (int index, global::SciChart.Core.Model.IValues x, global::SciChart.Core.Model.IValues y, global::SciChart.Core.Model.IValues high, global::SciChart.Core.Model.IValues low)
		{
			// Index followed by four `IValues` parameters.
			const string __id = "insertRange.(ILcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (index);
				// Each null sequence becomes a Java null on its own.
				__args [1] = new JniArgumentValue ((x == null) ? IntPtr.Zero : ((global::Java.Lang.Object) x).Handle);
				__args [2] = new JniArgumentValue ((y == null) ? IntPtr.Zero : ((global::Java.Lang.Object) y).Handle);
				__args [3] = new JniArgumentValue ((high == null) ? IntPtr.Zero : ((global::Java.Lang.Object) high).Handle);
				__args [4] = new JniArgumentValue ((low == null) ? IntPtr.Zero : ((global::Java.Lang.Object) low).Handle);
				// Java receives the index and the handles in the same order as the managed
				// parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The sequence wrappers stay alive until Java has returned.
				global::System.GC.KeepAlive (x);
				global::System.GC.KeepAlive (y);
				global::System.GC.KeepAlive (high);
				global::System.GC.KeepAlive (low);
			}
		}

		// Cached delegate for the `Iterable` form of `insertRange`.
		static Delegate cb_insertRange_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_;
#pragma warning disable 0169
		// Named in the `Register` attribute of the `Iterable` `InsertRange`. The delegate is
		// created once.
		static Delegate GetInsertRange_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Handler ()
		{
			if (cb_insertRange_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ == null)
				cb_insertRange_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertRange_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_);
			return cb_insertRange_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_;
		}

		// Wraps each borrowed `Iterable` handle and forwards it with the index to the virtual
		// `InsertRange` overload.
		static void n_InsertRange_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_x, IntPtr native_y, IntPtr native_high, IntPtr native_low)
		{
			global::SciChart.Charting.Model.DataSeries.HlDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.HlDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable x = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_x, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable y = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_y, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable high = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_high, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable low = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_low, JniHandleOwnership.DoNotTransfer);
			__this.InsertRange (index, x, y, high, low);
		}
#pragma warning restore 0169

		// Inserts from four Java `Iterable` objects at `index`. This code does not walk them or
		// count them.
		[global::Android.Runtime.Register ("insertRange", "(ILjava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;)V", "GetInsertRange_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Handler")]
		public virtual unsafe void InsertRange (int index, global::Java.Lang.IIterable x, global::Java.Lang.IIterable y, global::Java.Lang.IIterable high, global::Java.Lang.IIterable low)
		{
			// Differs from the `IValues` overload only in the parameter type named in the
			// signature.
			const string __id = "insertRange.(ILjava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (index);
				// Converts null to `IntPtr.Zero`, as in every object slot.
				__args [1] = new JniArgumentValue ((x == null) ? IntPtr.Zero : ((global::Java.Lang.Object) x).Handle);
				__args [2] = new JniArgumentValue ((y == null) ? IntPtr.Zero : ((global::Java.Lang.Object) y).Handle);
				__args [3] = new JniArgumentValue ((high == null) ? IntPtr.Zero : ((global::Java.Lang.Object) high).Handle);
				__args [4] = new JniArgumentValue ((low == null) ? IntPtr.Zero : ((global::Java.Lang.Object) low).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Each iterable wrapper is kept reachable across the call.
				global::System.GC.KeepAlive (x);
				global::System.GC.KeepAlive (y);
				global::System.GC.KeepAlive (high);
				global::System.GC.KeepAlive (low);
			}
		}

		// Cached delegate for the array form of `insertRange`.
		static Delegate cb_insertRange_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_;
#pragma warning disable 0169
		// Creates the delegate for the array callback on first use.
		static Delegate GetInsertRange_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_Handler ()
		{
			if (cb_insertRange_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ == null)
				cb_insertRange_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertRange_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_);
			return cb_insertRange_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_;
		}

		// Java-to-managed entry for the array `insertRange`. Java arrays become managed copies,
		// the virtual `InsertRange` runs, and non-null copies are written back into the Java
		// arrays afterwards.
		static void n_InsertRange_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_x, IntPtr native_y, IntPtr native_high, IntPtr native_low)
		{
			global::SciChart.Charting.Model.DataSeries.HlDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.HlDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero handle gives a null managed array, and that array is then skipped by the
			// copy-back below.
			global::Java.Lang.IComparable[] x = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_x, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
			global::Java.Lang.IComparable[] y = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_y, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
			global::Java.Lang.IComparable[] high = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_high, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
			global::Java.Lang.IComparable[] low = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_low, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
			// The index is forwarded as received. Only the arrays go through copying.
			__this.InsertRange (index, x, y, high, low);
			// Writes the managed elements back over the Java array, so Java sees any change made
			// during the call.
			if (x != null)
				JNIEnv.CopyArray (x, native_x);
			if (y != null)
				JNIEnv.CopyArray (y, native_y);
			if (high != null)
				JNIEnv.CopyArray (high, native_high);
			if (low != null)
				JNIEnv.CopyArray (low, native_low);
		}
#pragma warning restore 0169

		// Inserts points from four arrays at `index`. As in the array `Append`, each managed array
		// is copied into a new Java array first, and the Java contents are copied back afterwards.
		[global::Android.Runtime.Register ("insertRange", "(I[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;)V", "GetInsertRange_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_Handler")]
		public virtual unsafe void InsertRange (int index, global::Java.Lang.IComparable[] x, global::Java.Lang.IComparable[] y, global::Java.Lang.IComparable[] high, global::Java.Lang.IComparable[] low)
		{
			const string __id = "insertRange.(I[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;)V";
			// Each `NewArray` call returns a local reference that this method owns. The `finally`
			// block releases it.
			IntPtr native_x = JNIEnv.NewArray (x);
			IntPtr native_y = JNIEnv.NewArray (y);
			IntPtr native_high = JNIEnv.NewArray (high);
			IntPtr native_low = JNIEnv.NewArray (low);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// The index goes first, then the four array handles, in the order of the JNI
				// signature.
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (native_x);
				__args [2] = new JniArgumentValue (native_y);
				__args [3] = new JniArgumentValue (native_high);
				__args [4] = new JniArgumentValue (native_low);
				// Java may write into the temporary arrays; the block below reads those writes
				// back.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The x array is copied back and then released. Each later array gets the same two
				// steps, guarded by its own null check.
				if (x != null) {
				  JNIEnv.CopyArray (native_x, x);
				  JNIEnv.DeleteLocalRef (native_x);
				}
				if (y != null) {
				  JNIEnv.CopyArray (native_y, y);
				  JNIEnv.DeleteLocalRef (native_y);
				}
				if (high != null) {
				  JNIEnv.CopyArray (native_high, high);
				  JNIEnv.DeleteLocalRef (native_high);
				}
				if (low != null) {
				  JNIEnv.CopyArray (native_low, low);
				  JNIEnv.DeleteLocalRef (native_low);
				  GC.KeepAlive (x);
				  GC.KeepAlive (y);
				  GC.KeepAlive (high);
				  GC.KeepAlive (low);
				}
			}
		}

		// Cached delegate for the `update` overload that takes an index and three `IValues`
		// sequences. The update overloads carry no x values, only y, high and low.
		static Delegate cb_update_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_;
#pragma warning disable 0169
		// The delegate has five `IntPtr` parameters and one `int`, one fewer handle than the
		// append and insert callbacks.
		static Delegate GetUpdate_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Handler ()
		{
			if (cb_update_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ == null)
				cb_update_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_Update_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_);
			return cb_update_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_;
		}

		// Java-to-managed entry for the `IValues` `update`. It wraps the y, high and low handles
		// without ownership and calls the virtual `Update`.
		static void n_Update_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_y, IntPtr native_high, IntPtr native_low)
		{
			global::SciChart.Charting.Model.DataSeries.HlDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.HlDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues y = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_y, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues high = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_high, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues low = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_low, JniHandleOwnership.DoNotTransfer);
			__this.Update (index, y, high, low);
		}
#pragma warning restore 0169

		// Sends `index` with three `IValues` sequences, y, high and low, to Java `update`. No x
		// sequence is passed, and no length or index checks happen here.
		[global::Android.Runtime.Register ("update", "(ILcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;)V", "GetUpdate_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Handler")]
		public virtual unsafe void Update (int index, global::SciChart.Core.Model.IValues y, global::SciChart.Core.Model.IValues high, global::SciChart.Core.Model.IValues low)
		{
			// Index plus three `IValues` parameters.
			const string __id = "update.(ILcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;)V";
			try {
				// Four slots: the index and three handles.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue ((y == null) ? IntPtr.Zero : ((global::Java.Lang.Object) y).Handle);
				__args [2] = new JniArgumentValue ((high == null) ? IntPtr.Zero : ((global::Java.Lang.Object) high).Handle);
				__args [3] = new JniArgumentValue ((low == null) ? IntPtr.Zero : ((global::Java.Lang.Object) low).Handle);
				// Calls Java `update` on the peer with the index and the three handles.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the three sequence wrappers alive across the call.
				global::System.GC.KeepAlive (y);
				global::System.GC.KeepAlive (high);
				global::System.GC.KeepAlive (low);
			}
		}

		// Cached delegate for the `Iterable` `update` overload.
		static Delegate cb_update_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_;
#pragma warning disable 0169
		// Created on first use and reused for every instance afterwards.
		static Delegate GetUpdate_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Handler ()
		{
			if (cb_update_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ == null)
				cb_update_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_Update_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_);
			return cb_update_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_;
		}

		// Wraps the three borrowed `Iterable` handles and forwards them, with the index, to the
		// virtual `Update`.
		static void n_Update_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_y, IntPtr native_high, IntPtr native_low)
		{
			global::SciChart.Charting.Model.DataSeries.HlDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.HlDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable y = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_y, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable high = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_high, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable low = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_low, JniHandleOwnership.DoNotTransfer);
			__this.Update (index, y, high, low);
		}
#pragma warning restore 0169

		// Updates from three Java `Iterable` objects, y, high and low, starting at `index`. They
		// are passed by handle only.
		[global::Android.Runtime.Register ("update", "(ILjava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;)V", "GetUpdate_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Handler")]
		public virtual unsafe void Update (int index, global::Java.Lang.IIterable y, global::Java.Lang.IIterable high, global::Java.Lang.IIterable low)
		{
			// Three `Iterable` parameters after the int.
			const string __id = "update.(ILjava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (index);
				// A null iterable reaches Java as null.
				__args [1] = new JniArgumentValue ((y == null) ? IntPtr.Zero : ((global::Java.Lang.Object) y).Handle);
				__args [2] = new JniArgumentValue ((high == null) ? IntPtr.Zero : ((global::Java.Lang.Object) high).Handle);
				__args [3] = new JniArgumentValue ((low == null) ? IntPtr.Zero : ((global::Java.Lang.Object) low).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Each wrapper stays reachable until Java returns.
				global::System.GC.KeepAlive (y);
				global::System.GC.KeepAlive (high);
				global::System.GC.KeepAlive (low);
			}
		}

		// Cached delegate for the single-point `update`, which takes three `Comparable` values.
		static Delegate cb_update_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_;
#pragma warning disable 0169
		// Builds the callback delegate once and returns the cached one after that.
		static Delegate GetUpdate_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Handler ()
		{
			if (cb_update_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ == null)
				cb_update_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_Update_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_);
			return cb_update_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_;
		}

		// Java-to-managed entry for the single-point `update`. It wraps y, high and low as
		// `IComparable` and calls the virtual `Update`.
		static void n_Update_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_y, IntPtr native_high, IntPtr native_low)
		{
			global::SciChart.Charting.Model.DataSeries.HlDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.HlDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable y = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_y, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable high = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_high, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable low = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_low, JniHandleOwnership.DoNotTransfer);
			__this.Update (index, y, high, low);
		}
#pragma warning restore 0169

		// Sends y, high and low for the point at `index` to Java `update`. The x value is not part
		// of this call.
		[global::Android.Runtime.Register ("update", "(ILjava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;)V", "GetUpdate_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Handler")]
		public virtual unsafe void Update (int index, global::Java.Lang.IComparable y, global::Java.Lang.IComparable high, global::Java.Lang.IComparable low)
		{
			// Signature: an int and three `Comparable` parameters, with a void return.
			const string __id = "update.(ILjava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (index);
				// Each value becomes its peer handle, or `IntPtr.Zero` if it is null.
				__args [1] = new JniArgumentValue ((y == null) ? IntPtr.Zero : ((global::Java.Lang.Object) y).Handle);
				__args [2] = new JniArgumentValue ((high == null) ? IntPtr.Zero : ((global::Java.Lang.Object) high).Handle);
				__args [3] = new JniArgumentValue ((low == null) ? IntPtr.Zero : ((global::Java.Lang.Object) low).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the three value wrappers alive until after the call.
				global::System.GC.KeepAlive (y);
				global::System.GC.KeepAlive (high);
				global::System.GC.KeepAlive (low);
			}
		}

		// Cached delegate for the array `update`, which takes three `Comparable` arrays.
		static Delegate cb_update_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_;
#pragma warning disable 0169
		// Named in the `Register` attribute of the array `Update`, and created on first use.
		static Delegate GetUpdate_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_Handler ()
		{
			if (cb_update_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ == null)
				cb_update_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_Update_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_);
			return cb_update_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_;
		}

		// Java-to-managed entry for the array `update`. It copies the three Java arrays into
		// managed arrays, runs the virtual `Update`, and copies each non-null array back into
		// Java.
		static void n_Update_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_y, IntPtr native_high, IntPtr native_low)
		{
			global::SciChart.Charting.Model.DataSeries.HlDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.HlDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero handle gives null, and the copy-back step then skips that array.
			global::Java.Lang.IComparable[] y = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_y, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
			global::Java.Lang.IComparable[] high = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_high, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
			global::Java.Lang.IComparable[] low = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_low, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
			// Managed code works on copies. Only the copy-back below makes in-place changes
			// visible to Java.
			__this.Update (index, y, high, low);
			if (y != null)
				JNIEnv.CopyArray (y, native_y);
			if (high != null)
				JNIEnv.CopyArray (high, native_high);
			if (low != null)
				JNIEnv.CopyArray (low, native_low);
		}
#pragma warning restore 0169

		// Sends three arrays, y, high and low, for `index` to Java `update`. Each managed array is
		// copied into a new Java array before the call and copied back after it.
		[global::Android.Runtime.Register ("update", "(I[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;)V", "GetUpdate_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_Handler")]
		public virtual unsafe void Update (int index, global::Java.Lang.IComparable[] y, global::Java.Lang.IComparable[] high, global::Java.Lang.IComparable[] low)
		{
			const string __id = "update.(I[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;)V";
			// `NewArray` returns `IntPtr.Zero` for a null array, so no Java array is created or
			// released for it.
			IntPtr native_y = JNIEnv.NewArray (y);
			IntPtr native_high = JNIEnv.NewArray (high);
			IntPtr native_low = JNIEnv.NewArray (low);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The index comes before the three array handles, matching the signature order.
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (native_y);
				__args [2] = new JniArgumentValue (native_high);
				__args [3] = new JniArgumentValue (native_low);
				// Java may write into the temporary arrays during the call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// For each non-null array, Java's current elements are copied back into the
				// managed array and the local reference from `NewArray` is deleted. Without the
				// deletions, each call would keep up to three local references alive until the
				// thread returns to Java.
				if (y != null) {
				  JNIEnv.CopyArray (native_y, y);
				  JNIEnv.DeleteLocalRef (native_y);
				}
				if (high != null) {
				  JNIEnv.CopyArray (native_high, high);
				  JNIEnv.DeleteLocalRef (native_high);
				}
				if (low != null) {
				  JNIEnv.CopyArray (native_low, low);
				  JNIEnv.DeleteLocalRef (native_low);
				  GC.KeepAlive (y);
				  GC.KeepAlive (high);
				  GC.KeepAlive (low);
				}
			}
		}

	}
}
