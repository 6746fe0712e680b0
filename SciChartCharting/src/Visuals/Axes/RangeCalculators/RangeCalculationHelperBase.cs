/*
 * Exposes a Java range-calculation helper class to C# by forwarding every member across JNI. The
 * abstract RangeCalculationHelperBase holds no managed instance state. Its protected properties
 * read and write the Java object's axis, dataRange, math, maximumRange and parentSurface fields.
 * Its methods pack arguments into JNI values, call the matching Java method through the shared
 * _members table and wrap any returned Java object as a managed peer. Static n_ callbacks carry
 * calls the other way, so overrides of the virtual methods in C# subclasses receive calls made
 * from Java. RangeCalculationHelperBaseInvoker is the concrete type used when a Java instance must
 * be wrapped as this abstract type.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Java.Interop;

#pragma warning disable 1591

namespace SciChart.Charting.Visuals.Axes.RangeCalculators
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.axes.rangeCalculators']/class[@name='RangeCalculationHelperBase']"
	[Register ("com/scichart/charting/visuals/axes/rangeCalculators/RangeCalculationHelperBase", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Comparable<T>"})]
	public abstract class RangeCalculationHelperBase : global::Java.Lang.Object, global::SciChart.Charting.Visuals.Axes.RangeCalculators.IRangeCalculationHelper, global::SciChart.Core.Framework.IAttachable
	{

		// Caches the Java class handle and the JNI field and method IDs for this class, looked up
		// by the "name.signature" strings used throughout. Every property and method below depends
		// on it, and the class_ref, JniPeerMembers and ThresholdClass overrides expose it to the
		// base Java.Lang.Object.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/visuals/axes/rangeCalculators/RangeCalculationHelperBase", typeof (RangeCalculationHelperBase));

		// Compile-time copy of the Java static field ZERO_RANGE_GROW_BY, so reading it makes no
		// JNI call; changing the value here does not change what the Java methods use.
		[global::Android.Runtime.Register ("ZERO_RANGE_GROW_BY")]
		protected const double ZeroRangeGrowBy = 0.01;

		// Nullable unlike the other field properties; a null value is passed to Java as a null
		// reference, and reading an unset field yields null.
		[Register ("axis")]
		protected IAxis? Axis {
			// Reads the Java field on every access rather than caching it. TransferLocalRef hands
			// the returned local reference to GetObject, which reuses an existing managed peer for
			// that Java object or creates one.
			get {
				const string __id = "axis.Lcom/scichart/charting/visuals/axes/IAxis;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.IAxis> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// ToLocalJniHandle creates a temporary local reference for the value. After SetValue
			// the Java field holds the object itself, so the finally block can delete the local
			// reference without affecting the stored value, and the reference is still released if
			// the write throws.
			set {
				const string __id = "axis.Lcom/scichart/charting/visuals/axes/IAxis;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Same read and write pattern as Axis, over the Java dataRange field; the value is shared
		// with the Java methods that compute or return data ranges.
		[Register ("dataRange")]
		protected global::SciChart.Data.Model.IRange DataRange {
			get {
				const string __id = "dataRange.Lcom/scichart/data/model/IRange;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "dataRange.Lcom/scichart/data/model/IRange;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Wraps the Java math field, which the constructor fills from its math argument.
		[Register ("math")]
		protected global::SciChart.Data.Numerics.Math.IMath Math {
			get {
				const string __id = "math.Lcom/scichart/data/numerics/math/IMath;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.Math.IMath> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "math.Lcom/scichart/data/numerics/math/IMath;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Wraps the Java maximumRange field, which the constructor fills from its maximumRange
		// argument.
		[Register ("maximumRange")]
		protected global::SciChart.Data.Model.IRange MaximumRange {
			get {
				const string __id = "maximumRange.Lcom/scichart/data/model/IRange;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "maximumRange.Lcom/scichart/data/model/IRange;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Wraps the Java parentSurface field; nothing in this class writes it from C#, so any
		// value comes from Java code or from a subclass.
		[Register ("parentSurface")]
		protected global::SciChart.Charting.Visuals.ISciChartSurface ParentSurface {
			get {
				const string __id = "parentSurface.Lcom/scichart/charting/visuals/ISciChartSurface;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.ISciChartSurface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "parentSurface.Lcom/scichart/charting/visuals/ISciChartSurface;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Raw JNI handle of the Java class, taken from the cached _members table.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Returning this type's own _members makes field and method lookups resolve against this
		// Java class rather than a base class.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Tells the Java.Lang.Object base which Java class and managed type mark the boundary of
		// this peer type when it resolves members.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object without creating one. The transfer value decides whether
		// this wrapper takes ownership of the incoming reference. The Invoker uses this
		// constructor to represent Java-created instances.
		protected RangeCalculationHelperBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.visuals.axes.rangeCalculators']/class[@name='RangeCalculationHelperBase']/constructor[@name='RangeCalculationHelperBase' and count(parameter)=3 and parameter[1][@type='com.scichart.data.model.IRange'] and parameter[2][@type='com.scichart.data.model.IRange'] and parameter[3][@type='com.scichart.data.numerics.math.IMath']]"
		[Register (".ctor", "(Lcom/scichart/data/model/IRange;Lcom/scichart/data/model/IRange;Lcom/scichart/data/numerics/math/IMath;)V", "")]
		protected unsafe RangeCalculationHelperBase (global::SciChart.Data.Model.IRange maximumRange, global::SciChart.Data.Model.IRange dataRange, global::SciChart.Data.Numerics.Math.IMath math)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this instance, so creating
			// a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/scichart/data/model/IRange;Lcom/scichart/data/model/IRange;Lcom/scichart/data/numerics/math/IMath;)V";
			// Arguments are built in a stack buffer of three JNI values, one for each constructor
			// parameter. A null managed argument becomes IntPtr.Zero, which Java receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((maximumRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) maximumRange).Handle);
			__args [1] = new JniArgumentValue ((dataRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataRange).Handle);
			__args [2] = new JniArgumentValue ((math == null) ? IntPtr.Zero : ((global::Java.Lang.Object) math).Handle);
			// StartCreateInstance allocates the Java object. GetType() is passed so that a C#
			// subclass gets a matching Java peer rather than the plain base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			// The handle is bound before the Java constructor runs in FinishCreateInstance, so any
			// Java callbacks made during construction can already reach this managed instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes.rangeCalculators']/class[@name='RangeCalculationHelperBase']/method[@name='isAttached' and count(parameter)=0]"
		public unsafe bool IsAttached {
			// Calls the Java isAttached implementation non-virtually on every read, so the result
			// always comes from that Java method.
			[Register ("isAttached", "()Z", "GetIsAttachedHandler")]
			get {
				const string __id = "isAttached.()Z";
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Cached delegate for the Java-to-managed attachTo callback, created on first use and then
		// reused for the life of the process.
		static Delegate? cb_attachTo_Lcom_scichart_core_IServiceContainer_;
#pragma warning disable 0169
		// Runtime lookup hook named in AttachTo's Register attribute.
		// JNINativeWrapper.CreateDelegate wraps n_AttachTo so that managed exceptions are not
		// thrown straight through native frames.
		static Delegate GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler ()
		{
			if (cb_attachTo_Lcom_scichart_core_IServiceContainer_ == null)
				cb_attachTo_Lcom_scichart_core_IServiceContainer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttachTo_Lcom_scichart_core_IServiceContainer_);
			return cb_attachTo_Lcom_scichart_core_IServiceContainer_;
		}

		// Entry point when Java calls attachTo on an object whose managed type overrides it. The
		// JNI handles are turned back into managed objects, and control goes to the virtual
		// AttachTo.
		static void n_AttachTo_Lcom_scichart_core_IServiceContainer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_services)
		{
			// DoNotTransfer is used because the JNI environment owns these incoming references;
			// the wrapper must not delete them.
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.RangeCalculators.RangeCalculationHelperBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var services = global::Java.Lang.Object.GetObject<global::SciChart.Core.IServiceContainer> (native_services, JniHandleOwnership.DoNotTransfer)!;
			__this.AttachTo (services);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes.rangeCalculators']/class[@name='RangeCalculationHelperBase']/method[@name='attachTo' and count(parameter)=1 and parameter[1][@type='com.scichart.core.IServiceContainer']]"
		[Register ("attachTo", "(Lcom/scichart/core/IServiceContainer;)V", "GetAttachTo_Lcom_scichart_core_IServiceContainer_Handler")]
		public virtual unsafe void AttachTo (global::SciChart.Core.IServiceContainer? services)
		{
			const string __id = "attachTo.(Lcom/scichart/core/IServiceContainer;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null services is passed to Java as a null reference; any null handling belongs to
			// the Java implementation.
			__args [0] = new JniArgumentValue ((services == null) ? IntPtr.Zero : ((global::Java.Lang.Object) services).Handle);
			// Runs the Java attachTo for this object. A C# override that calls base ends up in
			// this call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Cached delegate for the coerceZeroRange callback, built lazily like the other handler
		// caches.
		static Delegate? cb_coerceZeroRange_Lcom_scichart_data_model_IRange_;
#pragma warning disable 0169
		static Delegate GetCoerceZeroRange_Lcom_scichart_data_model_IRange_Handler ()
		{
			if (cb_coerceZeroRange_Lcom_scichart_data_model_IRange_ == null)
				cb_coerceZeroRange_Lcom_scichart_data_model_IRange_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CoerceZeroRange_Lcom_scichart_data_model_IRange_);
			return cb_coerceZeroRange_Lcom_scichart_data_model_IRange_;
		}

		// Called from Java when coerceZeroRange runs on a managed subclass. It wraps the visible
		// range without taking ownership and dispatches to the virtual CoerceZeroRange.
		static void n_CoerceZeroRange_Lcom_scichart_data_model_IRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_visibleRange)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.RangeCalculators.RangeCalculationHelperBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var visibleRange = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_visibleRange, JniHandleOwnership.DoNotTransfer)!;
			__this.CoerceZeroRange (visibleRange);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes.rangeCalculators']/class[@name='RangeCalculationHelperBase']/method[@name='coerceZeroRange' and count(parameter)=1 and parameter[1][@type='com.scichart.data.model.IRange']]"
		[Register ("coerceZeroRange", "(Lcom/scichart/data/model/IRange;)V", "GetCoerceZeroRange_Lcom_scichart_data_model_IRange_Handler")]
		protected virtual unsafe void CoerceZeroRange (global::SciChart.Data.Model.IRange visibleRange)
		{
			// Works on the caller's range object in place: it returns nothing, so any change is
			// made to the visibleRange passed in.
			const string __id = "coerceZeroRange.(Lcom/scichart/data/model/IRange;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((visibleRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visibleRange).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Cached delegate for the detach callback, which has no arguments beyond the object
		// itself.
		static Delegate? cb_detach;
#pragma warning disable 0169
		static Delegate GetDetachHandler ()
		{
			if (cb_detach == null)
				cb_detach = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Detach);
			return cb_detach;
		}

		// Unlike the other callbacks, this resolves the peer and calls Detach in a single
		// expression without the null-forgiving operator.
		static void n_Detach (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.RangeCalculators.RangeCalculationHelperBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Detach ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes.rangeCalculators']/class[@name='RangeCalculationHelperBase']/method[@name='detach' and count(parameter)=0]"
		[Register ("detach", "()V", "GetDetachHandler")]
		public virtual unsafe void Detach ()
		{
			// Takes no arguments, so null is passed instead of an argument buffer.
			const string __id = "detach.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Cached delegate for the getDataRange callback; its Func signature adds the bool flag and
		// a returned handle.
		static Delegate? cb_getDataRange_Z;
#pragma warning disable 0169
		static Delegate GetGetDataRange_ZHandler ()
		{
			if (cb_getDataRange_Z == null)
				cb_getDataRange_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetDataRange_Z);
			return cb_getDataRange_Z;
		}

		// The managed result goes back to Java as a new local reference from ToLocalJniHandle; a
		// null result gives IntPtr.Zero.
		static IntPtr n_GetDataRange_Z (IntPtr jnienv, IntPtr native__this, bool forceCacheUpdate)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.RangeCalculators.RangeCalculationHelperBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetDataRange (forceCacheUpdate));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes.rangeCalculators']/class[@name='RangeCalculationHelperBase']/method[@name='getDataRange' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getDataRange", "(Z)Lcom/scichart/data/model/IRange;", "GetGetDataRange_ZHandler")]
		public virtual unsafe global::SciChart.Data.Model.IRange GetDataRange (bool forceCacheUpdate)
		{
			// forceCacheUpdate is passed as a JNI boolean; its effect on caching is decided by the
			// Java implementation.
			const string __id = "getDataRange.(Z)Lcom/scichart/data/model/IRange;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (forceCacheUpdate);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned local reference is handed over with TransferLocalRef, so the wrapper
			// owns and releases it. A null Java result gives a null managed value.
			return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Cached delegate for the getMaximumRange callback.
		static Delegate? cb_getMaximumRange_Z;
#pragma warning disable 0169
		static Delegate GetGetMaximumRange_ZHandler ()
		{
			if (cb_getMaximumRange_Z == null)
				cb_getMaximumRange_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetMaximumRange_Z);
			return cb_getMaximumRange_Z;
		}

		// Same dispatch and return marshalling as n_GetDataRange_Z, aimed at the virtual
		// GetMaximumRange.
		static IntPtr n_GetMaximumRange_Z (IntPtr jnienv, IntPtr native__this, bool forceCacheUpdate)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.RangeCalculators.RangeCalculationHelperBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetMaximumRange (forceCacheUpdate));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes.rangeCalculators']/class[@name='RangeCalculationHelperBase']/method[@name='getMaximumRange' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getMaximumRange", "(Z)Lcom/scichart/data/model/IRange;", "GetGetMaximumRange_ZHandler")]
		public virtual unsafe global::SciChart.Data.Model.IRange GetMaximumRange (bool forceCacheUpdate)
		{
			// Same single-flag call shape as GetDataRange, aimed at the Java getMaximumRange
			// method.
			const string __id = "getMaximumRange.(Z)Lcom/scichart/data/model/IRange;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (forceCacheUpdate);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Cached delegate for the getWindowedYRange callback, which receives a Java map.
		static Delegate? cb_getWindowedYRange_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetWindowedYRange_Ljava_util_Map_Handler ()
		{
			if (cb_getWindowedYRange_Ljava_util_Map_ == null)
				cb_getWindowedYRange_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetWindowedYRange_Ljava_util_Map_);
			return cb_getWindowedYRange_Ljava_util_Map_;
		}

		// Java passes the X coordinate calculators as a java.util.Map handle keyed by string.
		static IntPtr n_GetWindowedYRange_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xCoordCalcs)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.RangeCalculators.RangeCalculationHelperBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle with DoNotTransfer gives a dictionary view over the Java map and
			// leaves the reference owned by the caller.
			var xCoordCalcs = global::Android.Runtime.JavaDictionary<string, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator>.FromJniHandle (native_xCoordCalcs, JniHandleOwnership.DoNotTransfer)!;
			// The returned range goes back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetWindowedYRange (xCoordCalcs));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes.rangeCalculators']/class[@name='RangeCalculationHelperBase']/method[@name='getWindowedYRange' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator&lt;?&gt;&gt;']]"
		[Register ("getWindowedYRange", "(Ljava/util/Map;)Lcom/scichart/data/model/IRange;", "GetGetWindowedYRange_Ljava_util_Map_Handler")]
		public virtual unsafe global::SciChart.Data.Model.IRange GetWindowedYRange (global::System.Collections.Generic.IDictionary<string, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> xCoordCalcs)
		{
			// Calls the Java getWindowedYRange with a map of string keys to coordinate calculators
			// and wraps the range it returns.
			const string __id = "getWindowedYRange.(Ljava/util/Map;)Lcom/scichart/data/model/IRange;";
			// Converts the managed dictionary to a Java map handle. This local reference must be
			// freed after the call.
			IntPtr native_xCoordCalcs = global::Android.Runtime.JavaDictionary<string, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator>.ToLocalJniHandle (xCoordCalcs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_xCoordCalcs);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally block releases the map reference whether the Java call returns or
				// throws.
				JNIEnv.DeleteLocalRef (native_xCoordCalcs);
			}
		}

		// Cached delegate for the growBy callback, which takes two range handles.
		static Delegate? cb_growBy_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_;
#pragma warning disable 0169
		static Delegate GetGrowBy_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_Handler ()
		{
			if (cb_growBy_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_ == null)
				cb_growBy_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GrowBy_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_);
			return cb_growBy_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_;
		}

		// Both ranges are wrapped without ownership transfer, in the order Java supplies them, and
		// passed to the virtual GrowBy.
		static void n_GrowBy_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_range, IntPtr native_growBy)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.RangeCalculators.RangeCalculationHelperBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var range = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_range, JniHandleOwnership.DoNotTransfer)!;
			var growBy = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_growBy, JniHandleOwnership.DoNotTransfer)!;
			__this.GrowBy (range, growBy);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes.rangeCalculators']/class[@name='RangeCalculationHelperBase']/method[@name='growBy' and count(parameter)=2 and parameter[1][@type='com.scichart.data.model.IRange'] and parameter[2][@type='com.scichart.data.model.IRange']]"
		[Register ("growBy", "(Lcom/scichart/data/model/IRange;Lcom/scichart/data/model/IRange;)V", "GetGrowBy_Lcom_scichart_data_model_IRange_Lcom_scichart_data_model_IRange_Handler")]
		protected virtual unsafe void GrowBy (global::SciChart.Data.Model.IRange range, global::SciChart.Data.Model.IRange growBy)
		{
			// Takes the target range first and the growBy range second, matching the Java
			// signature. It returns nothing, so any result is applied to the objects passed in.
			const string __id = "growBy.(Lcom/scichart/data/model/IRange;Lcom/scichart/data/model/IRange;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((range == null) ? IntPtr.Zero : ((global::Java.Lang.Object) range).Handle);
			__args [1] = new JniArgumentValue ((growBy == null) ? IntPtr.Zero : ((global::Java.Lang.Object) growBy).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes.rangeCalculators']/class[@name='RangeCalculationHelperBase']/method[@name='isValidSeriesForXAxis' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.IRenderableSeries'] and parameter[2][@type='java.lang.String']]"
		[Register ("isValidSeriesForXAxis", "(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;Ljava/lang/String;)Z", "")]
		protected static unsafe bool IsValidSeriesForXAxis (global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries? rs, string? xAxisId)
		{
			// Static helper with no callback handler, so subclasses cannot override it from C#.
			// The decision is made entirely by the Java static method.
			const string __id = "isValidSeriesForXAxis.(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;Ljava/lang/String;)Z";
			// NewString copies the managed string into a Java string local reference, which the
			// finally block deletes after the call.
			IntPtr native_xAxisId = JNIEnv.NewString (xAxisId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((rs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rs).Handle);
				__args [1] = new JniArgumentValue (native_xAxisId);
				// Runs through StaticMethods because the Java method is static and no instance is
				// involved.
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_xAxisId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes.rangeCalculators']/class[@name='RangeCalculationHelperBase']/method[@name='isValidSeriesForYAxis' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.visuals.renderableSeries.IRenderableSeries'] and parameter[2][@type='java.lang.String']]"
		[Register ("isValidSeriesForYAxis", "(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;Ljava/lang/String;)Z", "")]
		protected static unsafe bool IsValidSeriesForYAxis (global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries? rs, string? yAxisId)
		{
			// Mirrors IsValidSeriesForXAxis but takes a Y axis id and calls the Java
			// isValidSeriesForYAxis.
			const string __id = "isValidSeriesForYAxis.(Lcom/scichart/charting/visuals/renderableSeries/IRenderableSeries;Ljava/lang/String;)Z";
			IntPtr native_yAxisId = JNIEnv.NewString (yAxisId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((rs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rs).Handle);
				__args [1] = new JniArgumentValue (native_yAxisId);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_yAxisId);
			}
		}

		// Cached delegate for the onDataRangeChanged callback.
		static Delegate? cb_onDataRangeChanged;
#pragma warning disable 0169
		static Delegate GetOnDataRangeChangedHandler ()
		{
			if (cb_onDataRangeChanged == null)
				cb_onDataRangeChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDataRangeChanged);
			return cb_onDataRangeChanged;
		}

		// Resolves the managed peer and calls the virtual OnDataRangeChanged, so a C# override
		// gets the notification when Java raises it.
		static void n_OnDataRangeChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.RangeCalculators.RangeCalculationHelperBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnDataRangeChanged ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes.rangeCalculators']/class[@name='RangeCalculationHelperBase']/method[@name='onDataRangeChanged' and count(parameter)=0]"
		[Register ("onDataRangeChanged", "()V", "GetOnDataRangeChangedHandler")]
		public virtual unsafe void OnDataRangeChanged ()
		{
			// Invokes the Java onDataRangeChanged for this object with no arguments.
			const string __id = "onDataRangeChanged.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Cached delegate for the updateMaximumRange callback.
		static Delegate? cb_updateMaximumRange_Z;
#pragma warning disable 0169
		static Delegate GetUpdateMaximumRange_ZHandler ()
		{
			if (cb_updateMaximumRange_Z == null)
				cb_updateMaximumRange_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_UpdateMaximumRange_Z);
			return cb_updateMaximumRange_Z;
		}

		// Forwards Java's boolean flag unchanged to the virtual UpdateMaximumRange.
		static void n_UpdateMaximumRange_Z (IntPtr jnienv, IntPtr native__this, bool forceCacheUpdate)
		{
			global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.RangeCalculators.RangeCalculationHelperBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UpdateMaximumRange (forceCacheUpdate);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes.rangeCalculators']/class[@name='RangeCalculationHelperBase']/method[@name='updateMaximumRange' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("updateMaximumRange", "(Z)V", "GetUpdateMaximumRange_ZHandler")]
		protected virtual unsafe void UpdateMaximumRange (bool forceCacheUpdate)
		{
			// Returns nothing. Any recalculated range is stored on the Java side, for example in
			// the maximumRange field that MaximumRange reads.
			const string __id = "updateMaximumRange.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (forceCacheUpdate);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Cached delegate for the updateXDataRange callback.
		static Delegate? cb_updateXDataRange_Lcom_scichart_charting_model_RenderableSeriesCollection_;
#pragma warning disable 0169
		static Delegate GetUpdateXDataRange_Lcom_scichart_charting_model_RenderableSeriesCollection_Handler ()
		{
			if (cb_updateXDataRange_Lcom_scichart_charting_model_RenderableSeriesCollection_ == null)
				cb_updateXDataRange_Lcom_scichart_charting_model_RenderableSeriesCollection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateXDataRange_Lcom_scichart_charting_model_RenderableSeriesCollection_);
			return cb_updateXDataRange_Lcom_scichart_charting_model_RenderableSeriesCollection_;
		}

		// Wraps the Java RenderableSeriesCollection without taking ownership and dispatches to
		// UpdateXDataRange.
		static void n_UpdateXDataRange_Lcom_scichart_charting_model_RenderableSeriesCollection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderableSeries)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.RangeCalculators.RangeCalculationHelperBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var renderableSeries = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.RenderableSeriesCollection> (native_renderableSeries, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateXDataRange (renderableSeries);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes.rangeCalculators']/class[@name='RangeCalculationHelperBase']/method[@name='updateXDataRange' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.model.RenderableSeriesCollection']]"
		[Register ("updateXDataRange", "(Lcom/scichart/charting/model/RenderableSeriesCollection;)V", "GetUpdateXDataRange_Lcom_scichart_charting_model_RenderableSeriesCollection_Handler")]
		protected virtual unsafe void UpdateXDataRange (global::SciChart.Charting.Model.RenderableSeriesCollection renderableSeries)
		{
			// Passes the series collection to Java, with null as a null reference. Any stored
			// result is kept on the Java side.
			const string __id = "updateXDataRange.(Lcom/scichart/charting/model/RenderableSeriesCollection;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (renderableSeries == null ? IntPtr.Zero : ((global::Java.Lang.Object) renderableSeries).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Cached delegate for the updateYDataRange callback.
		static Delegate? cb_updateYDataRange_Lcom_scichart_charting_model_RenderableSeriesCollection_;
#pragma warning disable 0169
		static Delegate GetUpdateYDataRange_Lcom_scichart_charting_model_RenderableSeriesCollection_Handler ()
		{
			if (cb_updateYDataRange_Lcom_scichart_charting_model_RenderableSeriesCollection_ == null)
				cb_updateYDataRange_Lcom_scichart_charting_model_RenderableSeriesCollection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateYDataRange_Lcom_scichart_charting_model_RenderableSeriesCollection_);
			return cb_updateYDataRange_Lcom_scichart_charting_model_RenderableSeriesCollection_;
		}

		// Same marshalling as the X version, dispatched to UpdateYDataRange.
		static void n_UpdateYDataRange_Lcom_scichart_charting_model_RenderableSeriesCollection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderableSeries)
		{
			var __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.RangeCalculators.RangeCalculationHelperBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var renderableSeries = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.RenderableSeriesCollection> (native_renderableSeries, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateYDataRange (renderableSeries);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes.rangeCalculators']/class[@name='RangeCalculationHelperBase']/method[@name='updateYDataRange' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.model.RenderableSeriesCollection']]"
		[Register ("updateYDataRange", "(Lcom/scichart/charting/model/RenderableSeriesCollection;)V", "GetUpdateYDataRange_Lcom_scichart_charting_model_RenderableSeriesCollection_Handler")]
		protected virtual unsafe void UpdateYDataRange (global::SciChart.Charting.Model.RenderableSeriesCollection renderableSeries)
		{
			// Y-axis counterpart of UpdateXDataRange, with identical argument handling.
			const string __id = "updateYDataRange.(Lcom/scichart/charting/model/RenderableSeriesCollection;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (renderableSeries == null ? IntPtr.Zero : ((global::Java.Lang.Object) renderableSeries).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.axes.rangeCalculators']/class[@name='RangeCalculationHelperBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/axes/rangeCalculators/RangeCalculationHelperBase", DoNotGenerateAcw=true)]
	internal class RangeCalculationHelperBaseInvoker : RangeCalculationHelperBase {

		/// <summary>
		/// Creates a managed wrapper for an existing Java instance when the abstract base type
		/// cannot be instantiated directly.
		/// </summary>
		public RangeCalculationHelperBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Declared with new so the Invoker has its own member table tied to its own managed type,
		/// while pointing at the same Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/axes/rangeCalculators/RangeCalculationHelperBase", typeof (RangeCalculationHelperBaseInvoker));

		/// <summary>
		/// Returning the Invoker's table makes method calls on wrapped Java objects resolve through
		/// this type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Invoker as the managed type for member resolution on these wrappers.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
