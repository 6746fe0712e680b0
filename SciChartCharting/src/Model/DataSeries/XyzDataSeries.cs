/*
 * Wraps a Java XYZ data series object for C#. Each public member packs its arguments into JNI
 * values and calls the Java method with the same signature on the wrapped instance; results come
 * back as JNI local references, which are wrapped as managed peers. Every call passes through the
 * shared _members table, which finds the Java method by its signature string and makes the JNI
 * call. Each overridable member also has a lazily built static delegate, a Get...Handler that
 * returns it, and an n_ method that unwraps the JNI handles and calls the managed virtual member,
 * so a managed subclass's override runs when Java calls that method. Array overloads copy elements
 * across the boundary in both directions, and reference arguments are kept reachable with
 * GC.KeepAlive until the Java call returns. A Java instance must exist before any member is used:
 * the public constructors create one, and the protected constructor adopts an existing reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Model.DataSeries
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']"
	[global::Android.Runtime.Register ("com/scichart/charting/model/dataSeries/XyzDataSeries", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"TX extends java.lang.Comparable<TX>", "TY extends java.lang.Comparable<TY>", "TZ extends java.lang.Comparable<TZ>"})]
	public class XyzDataSeries : global::SciChart.Charting.Model.DataSeries.XDataSeries, global::SciChart.Charting.Model.DataSeries.IXyzDataSeries, global::SciChart.Charting.Model.DataSeries.IXDataSeries, global::SciChart.Charting.Model.DataSeries.IXDataSeriesValues, global::SciChart.Charting.Model.DataSeries.IDataSeries, global::SciChart.Data.Model.IDataDistributionProvider, global::SciChart.Charting.Model.DataSeries.IXyzDataSeriesValues, global::SciChart.Charting.Model.DataSeries.IXyDataSeriesValues
	{
		// Lookup table for this Java class. Every constructor, method and property below finds its
		// JNI method ID here from the signature string it passes. The managed type given here lets
		// the table tell an instance of this class from an instance of a managed subclass when it
		// dispatches.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/model/dataSeries/XyzDataSeries", typeof (XyzDataSeries));

		// Raw JNI handle of the Java class object, read from _members on each access.
		// ThresholdClass returns it, so the base wrapper infrastructure can compare instances
		// against this Java class.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Returns this class's table instead of the base class's, so the runtime associates
		// instances of this wrapper with this Java class rather than the parent Java class.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Together with ThresholdType, this marks where this binding sits in the hierarchy. The
		// wrapper infrastructure uses the pair to tell a plain instance from an instance of a
		// managed subclass.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		// Returns this exact type rather than GetType(), so an instance of a managed subclass
		// still reports this class as the threshold.
		protected override global::System.Type ThresholdType {
			get { return typeof (XyzDataSeries); }
		}

		// Wraps a Java object that already exists, such as an object returned from a Java call,
		// and runs no Java constructor. transfer says whether the wrapper takes over the given
		// reference or must make its own.
		protected XyzDataSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/constructor[@name='XyzDataSeries' and count(parameter)=3 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.Class'] and parameter[3][@type='java.lang.Class']]"
		[Register (".ctor", "(Ljava/lang/Class;Ljava/lang/Class;Ljava/lang/Class;)V", "")]
		public unsafe XyzDataSeries (global::Java.Lang.Class xType, global::Java.Lang.Class yType, global::Java.Lang.Class zType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object was already created and bound to this wrapper
			// before this body ran, for example when Java itself constructs an instance of a
			// managed subclass. The constructor returns here instead of creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor that takes three Class arguments and returns
			// void; _members uses it to find the constructor ID.
			const string __id = "(Ljava/lang/Class;Ljava/lang/Class;Ljava/lang/Class;)V";
			try {
				// The argument block lives on the stack only for this call. Its three slots follow
				// the Java parameter order: x type, y type, z type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null Class goes to Java as a null reference (IntPtr.Zero). Otherwise the
				// wrapper's existing handle is passed, and no new reference is made that would
				// need deleting.
				__args [0] = new JniArgumentValue ((xType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xType).Handle);
				__args [1] = new JniArgumentValue ((yType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yType).Handle);
				__args [2] = new JniArgumentValue ((zType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zType).Handle);
				// Construction is split into steps. StartCreateInstance produces the Java object
				// for the actual runtime type, so a managed subclass gets its own Java class
				// rather than this one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// SetHandle binds the new Java object to this wrapper and takes ownership of the
				// returned local reference. It runs before FinishCreateInstance, so the managed
				// peer is registered before the last construction step.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and the same argument block.
				// __args must still hold valid handles at this point.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// KeepAlive keeps each Class wrapper reachable until here. Its Java reference
				// cannot then be released by a finalizer while the constructor is still using the
				// handle copied into __args.
				GC.KeepAlive (xType);
				GC.KeepAlive (yType);
				GC.KeepAlive (zType);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/constructor[@name='XyzDataSeries' and count(parameter)=4 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.Class'] and parameter[3][@type='java.lang.Class'] and parameter[4][@type='com.scichart.charting.model.datadistributioncalculator.IDataDistributionCalculator']]"
		[Register (".ctor", "(Ljava/lang/Class;Ljava/lang/Class;Ljava/lang/Class;Lcom/scichart/charting/model/datadistributioncalculator/IDataDistributionCalculator;)V", "")]
		public unsafe XyzDataSeries (global::Java.Lang.Class xType, global::Java.Lang.Class yType, global::Java.Lang.Class zType, global::SciChart.Charting.Model.DataDistributionCalculator.IDataDistributionCalculator dataDistributionCalculator) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the three-argument constructor: an instance already bound to a
			// Java object skips creation.
			if (Handle != IntPtr.Zero)
				return;

			// The signature adds the distribution calculator interface as a fourth parameter. It
			// must match the Java constructor exactly, or the lookup finds no constructor.
			const string __id = "(Ljava/lang/Class;Ljava/lang/Class;Ljava/lang/Class;Lcom/scichart/charting/model/datadistributioncalculator/IDataDistributionCalculator;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((xType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xType).Handle);
				__args [1] = new JniArgumentValue ((yType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yType).Handle);
				__args [2] = new JniArgumentValue ((zType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zType).Handle);
				// The calculator is an interface, so it is cast to Java.Lang.Object to reach its
				// handle. A null calculator reaches Java as null.
				__args [3] = new JniArgumentValue ((dataDistributionCalculator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataDistributionCalculator).Handle);
				// As in the three-argument constructor, the runtime type decides which Java class
				// is instantiated. A subclass instance therefore routes Java calls to its
				// overridden members back through the n_ callbacks below.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (xType);
				GC.KeepAlive (yType);
				GC.KeepAlive (zType);
				// The calculator is kept reachable along with the three Class arguments, because
				// all four handles sit in __args until the constructor call returns.
				GC.KeepAlive (dataDistributionCalculator);
			}
		}

		// Cached delegate for the callback that Java reaches through getDataSeriesType. It stays
		// null until GetGetDataSeriesTypeHandler first builds it, and the same instance is reused
		// after that.
		static Delegate cb_getDataSeriesType;
#pragma warning disable 0169
		// Named in the Register attribute on DataSeriesType, so the runtime finds it by that name
		// when a managed subclass overrides the property. Nothing in this file calls it directly.
		static Delegate GetGetDataSeriesTypeHandler ()
		{
			// Lazy creation without a lock. If two threads race here, each may build a delegate;
			// the last assignment is kept, and each delegate wraps the same static method.
			if (cb_getDataSeriesType == null)
				cb_getDataSeriesType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataSeriesType);
			return cb_getDataSeriesType;
		}

		// Entry point for Java calling getDataSeriesType on a managed subclass. It finds the
		// managed peer for native__this without taking ownership of that reference, reads the
		// possibly overridden property, and returns a new local reference for Java to own.
		static IntPtr n_GetDataSeriesType (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a fresh local reference, so the returned handle stays valid
			// independently of the managed wrapper. A null result becomes IntPtr.Zero, which Java
			// sees as null.
			return JNIEnv.ToLocalJniHandle (__this.DataSeriesType);
		}
#pragma warning restore 0169

		// Overrides the base property by forwarding to the Java getter. A managed subclass can
		// override it again, and Java callers then reach that override through
		// n_GetDataSeriesType.
		public override unsafe global::SciChart.Charting.Model.DataSeries.DataSeriesType DataSeriesType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='getDataSeriesType' and count(parameter)=0]"
			[Register ("getDataSeriesType", "()Lcom/scichart/charting/model/dataSeries/DataSeriesType;", "GetGetDataSeriesTypeHandler")]
			get {
				// The key is the Java method name, a dot, then the JNI signature: no parameters,
				// returning a DataSeriesType object.
				const string __id = "getDataSeriesType.()Lcom/scichart/charting/model/dataSeries/DataSeriesType;";
				// Virtual dispatch through _members; the null argument block stands for an empty
				// parameter list.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// With TransferLocalRef the local reference from the call is consumed, whether
				// GetObject builds a new DataSeriesType wrapper or reuses one already tied to the
				// same Java object.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.DataSeriesType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Cached delegate for the getYValues callback, built once by GetGetYValuesHandler and
		// reused afterwards.
		static Delegate cb_getYValues;
#pragma warning disable 0169
		// Looked up through the name in the Register attribute on YValues; it returns the cached
		// delegate and builds it on first use.
		static Delegate GetGetYValuesHandler ()
		{
			if (cb_getYValues == null)
				cb_getYValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetYValues);
			return cb_getYValues;
		}

		// Lets Java read YValues from a managed subclass. The list wrapper returned by the managed
		// getter is turned into a new local reference that the Java caller owns.
		static IntPtr n_GetYValues (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.YValues);
		}
#pragma warning restore 0169

		// Returns the Java series' Y column as an ISciList wrapper. Each read makes a fresh JNI
		// call and wraps the result, so reading it inside a tight loop repeats that cost.
		public virtual unsafe global::SciChart.Data.Model.ISciList YValues {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='getYValues' and count(parameter)=0]"
			[Register ("getYValues", "()Lcom/scichart/data/model/ISciList;", "GetGetYValuesHandler")]
			get {
				const string __id = "getYValues.()Lcom/scichart/data/model/ISciList;";
				// Invoked virtually, with the returned local reference handed to the wrapper in
				// the next step, the same pattern DataSeriesType uses.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Not virtual in C#, and called through InvokeNonvirtualObjectMethod, so it always runs
		// this Java class's getZType, even on an instance of a subclass.
		public unsafe global::Java.Lang.Class ZType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='getZType' and count(parameter)=0]"
			[Register ("getZType", "()Ljava/lang/Class;", "GetGetZTypeHandler")]
			get {
				// Signature: no arguments, returning java.lang.Class.
				const string __id = "getZType.()Ljava/lang/Class;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned Class wrapper takes over the local reference from the call.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Cached delegate for the getZValues callback, built on first request by
		// GetGetZValuesHandler.
		static Delegate cb_getZValues;
#pragma warning disable 0169
		static Delegate GetGetZValuesHandler ()
		{
			if (cb_getZValues == null)
				cb_getZValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetZValues);
			return cb_getZValues;
		}

		// Java-to-managed path for ZValues. It resolves the peer, reads the property so that a
		// managed override runs, and returns a new local reference for the list.
		static IntPtr n_GetZValues (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ZValues);
		}
#pragma warning restore 0169

		// Mirror of YValues for the Z column: a virtual getter that forwards to the Java
		// getZValues and wraps the result as ISciList.
		public virtual unsafe global::SciChart.Data.Model.ISciList ZValues {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='getZValues' and count(parameter)=0]"
			[Register ("getZValues", "()Lcom/scichart/data/model/ISciList;", "GetGetZValuesHandler")]
			get {
				const string __id = "getZValues.()Lcom/scichart/data/model/ISciList;";
				// Same virtual object call as YValues, keyed by the getZValues signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Cached delegate for the append overload that takes three IValues. The long field name
		// encodes the JNI signature, so each overload of append keeps its own delegate.
		static Delegate cb_append_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_;
#pragma warning disable 0169
		// Returned by name from the Register attribute on the matching Append overload, and built
		// on the first request only.
		static Delegate GetAppend_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Handler ()
		{
			if (cb_append_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ == null)
				cb_append_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_);
			return cb_append_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_;
		}

		// Java calls this when append(IValues, IValues, IValues) is invoked on a managed subclass
		// instance. The three handles are wrapped without taking ownership, because the Java
		// caller still owns those references.
		static void n_Append_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xValues, IntPtr native_yValues, IntPtr native_zValues)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues xValues = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_xValues, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues yValues = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_yValues, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues zValues = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_zValues, JniHandleOwnership.DoNotTransfer);
			// The static IValues types of the three locals select this same Append overload in C#,
			// and the call dispatches virtually, so an override of it runs.
			__this.Append (xValues, yValues, zValues);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='append' and count(parameter)=3 and parameter[1][@type='com.scichart.core.model.IValues'] and parameter[2][@type='com.scichart.core.model.IValues'] and parameter[3][@type='com.scichart.core.model.IValues']]"
		[Register ("append", "(Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;)V", "GetAppend_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Handler")]
		public virtual unsafe void Append (global::SciChart.Core.Model.IValues xValues, global::SciChart.Core.Model.IValues yValues, global::SciChart.Core.Model.IValues zValues)
		{
			// Signature: three IValues parameters, void return.
			const string __id = "append.(Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;)V";
			try {
				// Three argument slots hold the x, y and z value collections in that order,
				// matching the Java parameter list.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each collection crosses by its wrapper's existing handle. No new reference is
				// created, so nothing needs deleting afterwards, unlike the single-point overload
				// further down.
				__args [0] = new JniArgumentValue ((xValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xValues).Handle);
				__args [1] = new JniArgumentValue ((yValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yValues).Handle);
				__args [2] = new JniArgumentValue ((zValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zValues).Handle);
				// Void virtual call through _members. A Java exception thrown by append surfaces
				// here as a managed exception, and the finally block still runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The wrappers stay reachable until after the call, so a collection cannot be
				// finalized, and its Java reference dropped, while Java is still reading it.
				GC.KeepAlive (xValues);
				GC.KeepAlive (yValues);
				GC.KeepAlive (zValues);
			}
		}

		// Cached delegate for the Iterable overload of append.
		static Delegate cb_append_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_;
#pragma warning disable 0169
		static Delegate GetAppend_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Handler ()
		{
			if (cb_append_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ == null)
				cb_append_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_);
			return cb_append_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_;
		}

		// Callback for append(Iterable, Iterable, Iterable). Each handle is wrapped as IIterable,
		// borrowed rather than owned, before the managed overload is called.
		static void n_Append_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xValues, IntPtr native_yValues, IntPtr native_zValues)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable xValues = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_xValues, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable yValues = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_yValues, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable zValues = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_zValues, JniHandleOwnership.DoNotTransfer);
			// The static IIterable types of the locals make this call resolve to the Iterable
			// overload and not to another Append.
			__this.Append (xValues, yValues, zValues);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='append' and count(parameter)=3 and parameter[1][@type='java.lang.Iterable&lt;TX&gt;'] and parameter[2][@type='java.lang.Iterable&lt;TY&gt;'] and parameter[3][@type='java.lang.Iterable&lt;TZ&gt;']]"
		[Register ("append", "(Ljava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;)V", "GetAppend_Ljava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Handler")]
		public virtual unsafe void Append (global::Java.Lang.IIterable xValues, global::Java.Lang.IIterable yValues, global::Java.Lang.IIterable zValues)
		{
			// The signature uses raw java.lang.Iterable. Element types are not checked at this
			// boundary, so an Iterable with the wrong element type is passed on unchanged.
			const string __id = "append.(Ljava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null Iterables are passed as Java null; non-null ones pass their existing
				// handles.
				__args [0] = new JniArgumentValue ((xValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xValues).Handle);
				__args [1] = new JniArgumentValue ((yValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yValues).Handle);
				__args [2] = new JniArgumentValue ((zValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zValues).Handle);
				// Same virtual void dispatch as the IValues overload, with three reference
				// arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps each Iterable wrapper reachable until the Java append has returned.
				GC.KeepAlive (xValues);
				GC.KeepAlive (yValues);
				GC.KeepAlive (zValues);
			}
		}

		// Cached delegate for appending a single x, y, z triple.
		static Delegate cb_append_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_;
#pragma warning disable 0169
		static Delegate GetAppend_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Handler ()
		{
			if (cb_append_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ == null)
				cb_append_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_);
			return cb_append_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_;
		}

		// Callback for a single-point append. x and y are wrapped as IComparable and z as a plain
		// Java.Lang.Object, matching the managed overload's parameter types so the call resolves
		// to it.
		static void n_Append_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xValue, IntPtr native_yValue, IntPtr native_zValue)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable xValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_xValue, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable yValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_yValue, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object zValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_zValue, JniHandleOwnership.DoNotTransfer);
			__this.Append (xValue, yValue, zValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='append' and count(parameter)=3 and parameter[1][@type='TX'] and parameter[2][@type='TY'] and parameter[3][@type='TZ']]"
		[Register ("append", "(Ljava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;)V", "GetAppend_Ljava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Handler")]
		public virtual unsafe void Append (global::Java.Lang.IComparable xValue, global::Java.Lang.IComparable yValue, global::Java.Lang.Object zValue)
		{
			// z is typed as a plain Java.Lang.Object here, so a new local reference is made for it
			// (IntPtr.Zero when null) and must be deleted in finally. x and y pass their wrappers'
			// own handles instead.
			IntPtr native_zValue = JNIEnv.ToLocalJniHandle (zValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Example: appending one point with wrappers a, b and c sends __args = {a.Handle,
				// b.Handle, the new local reference to c}.
				__args [0] = new JniArgumentValue ((xValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xValue).Handle);
				__args [1] = new JniArgumentValue ((yValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yValue).Handle);
				__args [2] = new JniArgumentValue (native_zValue);
				// The signature string is written inline rather than held in __id. All three
				// parameters are declared Comparable on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("append.(Ljava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;)V", this, __args);
			} finally {
				// Releases the reference made by ToLocalJniHandle. Without this, each call would
				// leave one more entry in the current JNI frame's local reference table, which is
				// limited in size.
				JNIEnv.DeleteLocalRef (native_zValue);
				// x, y and z are kept reachable until the reference has been released and the call
				// is complete.
				GC.KeepAlive (xValue);
				GC.KeepAlive (yValue);
				GC.KeepAlive (zValue);
			}
		}

		// Cached delegate for the array overload of append.
		static Delegate cb_append_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_;
#pragma warning disable 0169
		// Looked up by name from the Register attribute on the array Append, and built on first
		// use.
		static Delegate GetAppend_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_Handler ()
		{
			if (cb_append_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ == null)
				cb_append_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Append_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_);
			return cb_append_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_;
		}

		// Callback for append with three Java arrays. Each array is copied into a new managed
		// array, the managed overload runs, and each non-null managed array is copied back, so
		// changes an override makes to the elements reach the Java caller.
		static void n_Append_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xValues, IntPtr native_yValues, IntPtr native_zValues)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the elements, so the managed array does not share storage with the
			// Java array. That is why the copy-back after the call is needed.
			global::Java.Lang.IComparable[] xValues = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_xValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
			global::Java.Lang.IComparable[] yValues = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_yValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
			// z elements are typed as Java.Lang.Object to match the third parameter of the managed
			// overload.
			global::Java.Lang.Object[] zValues = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_zValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			__this.Append (xValues, yValues, zValues);
			// A null Java array yields a null managed array and is skipped, so no copy-back into a
			// missing array is attempted.
			if (xValues != null)
				JNIEnv.CopyArray (xValues, native_xValues);
			if (yValues != null)
				JNIEnv.CopyArray (yValues, native_yValues);
			if (zValues != null)
				JNIEnv.CopyArray (zValues, native_zValues);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='append' and count(parameter)=3 and parameter[1][@type='TX[]'] and parameter[2][@type='TY[]'] and parameter[3][@type='TZ[]']]"
		[Register ("append", "([Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;)V", "GetAppend_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_Handler")]
		public virtual unsafe void Append (global::Java.Lang.IComparable[] xValues, global::Java.Lang.IComparable[] yValues, global::Java.Lang.Object[] zValues)
		{
			// NewArray copies each managed array into a new Java array and returns a local
			// reference to it. Example: an x array of length 3 gives a Java array of length 3
			// holding the three element handles.
			IntPtr native_xValues = JNIEnv.NewArray (xValues);
			IntPtr native_yValues = JNIEnv.NewArray (yValues);
			IntPtr native_zValues = JNIEnv.NewArray (zValues);
			try {
				// Three slots hold the array references made just above, not the managed arrays
				// themselves.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_xValues);
				__args [1] = new JniArgumentValue (native_yValues);
				__args [2] = new JniArgumentValue (native_zValues);
				// Java receives the copies, so anything it writes into them stays invisible to the
				// caller until the copy-back below.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("append.([Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;)V", this, __args);
			} finally {
				// The copy-back runs in finally. Even when Java throws, element changes made
				// before the throw are mirrored into the managed array, and then the local
				// reference is freed.
				if (xValues != null) {
					// The copy here runs from Java to managed, the reverse of the direction in the
					// callback above.
					JNIEnv.CopyArray (native_xValues, xValues);
					JNIEnv.DeleteLocalRef (native_xValues);
				}
				// y gets the same copy-back and release as x.
				if (yValues != null) {
					JNIEnv.CopyArray (native_yValues, yValues);
					JNIEnv.DeleteLocalRef (native_yValues);
				}
				// The z array is copied back and released the same way; its elements come back
				// typed as Java.Lang.Object.
				if (zValues != null) {
					JNIEnv.CopyArray (native_zValues, zValues);
					JNIEnv.DeleteLocalRef (native_zValues);
					GC.KeepAlive (xValues);
					GC.KeepAlive (yValues);
					GC.KeepAlive (zValues);
				}
			}
		}

		// Cached delegate for the getWindowedYRange callback.
		static Delegate cb_getWindowedYRange_Lcom_scichart_data_model_IndexRange_Z;
#pragma warning disable 0169
		static Delegate GetGetWindowedYRange_Lcom_scichart_data_model_IndexRange_ZHandler ()
		{
			if (cb_getWindowedYRange_Lcom_scichart_data_model_IndexRange_Z == null)
				cb_getWindowedYRange_Lcom_scichart_data_model_IndexRange_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetWindowedYRange_Lcom_scichart_data_model_IndexRange_Z);
			return cb_getWindowedYRange_Lcom_scichart_data_model_IndexRange_Z;
		}

		// Java-to-managed path for getWindowedYRange. The index range is borrowed, the boolean
		// arrives as a C# bool, and the IRange result goes back as a new local reference.
		static IntPtr n_GetWindowedYRange_Lcom_scichart_data_model_IndexRange_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_xIndexRange, bool getPositiveRange)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.IndexRange xIndexRange = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IndexRange> (native_xIndexRange, JniHandleOwnership.DoNotTransfer);
			// Calling the managed virtual method means that, on a subclass, the override decides
			// the range Java receives.
			return JNIEnv.ToLocalJniHandle (__this.GetWindowedYRange (xIndexRange, getPositiveRange));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='getWindowedYRange' and count(parameter)=2 and parameter[1][@type='com.scichart.data.model.IndexRange'] and parameter[2][@type='boolean']]"
		[Register ("getWindowedYRange", "(Lcom/scichart/data/model/IndexRange;Z)Lcom/scichart/data/model/IRange;", "GetGetWindowedYRange_Lcom_scichart_data_model_IndexRange_ZHandler")]
		public override unsafe global::SciChart.Data.Model.IRange GetWindowedYRange (global::SciChart.Data.Model.IndexRange xIndexRange, bool getPositiveRange)
		{
			// Signature: an IndexRange and a Java boolean (Z), returning IRange.
			const string __id = "getWindowedYRange.(Lcom/scichart/data/model/IndexRange;Z)Lcom/scichart/data/model/IRange;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null index range reaches Java as null.
				__args [0] = new JniArgumentValue ((xIndexRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xIndexRange).Handle);
				// getPositiveRange is packed as a JNI boolean, so it needs no reference handling.
				__args [1] = new JniArgumentValue (getPositiveRange);
				// The method overrides the base but still forwards to Java; the returned IRange
				// wrapper takes over the call's local reference on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the index range is a reference argument, so it is the only one kept
				// reachable.
				GC.KeepAlive (xIndexRange);
			}
		}

		// Cached delegate for inserting one point at a given index.
		static Delegate cb_insert_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_;
#pragma warning disable 0169
		static Delegate GetInsert_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Handler ()
		{
			if (cb_insert_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ == null)
				cb_insert_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_Insert_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_);
			return cb_insert_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_;
		}

		// Callback for a single-point insert. The int index arrives by value, x and y are borrowed
		// as IComparable, and z is borrowed as Java.Lang.Object.
		static void n_Insert_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_x, IntPtr native_y, IntPtr native_z)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable x = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_x, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable y = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_y, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object z = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_z, JniHandleOwnership.DoNotTransfer);
			__this.Insert (index, x, y, z);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='insert' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='TX'] and parameter[3][@type='TY'] and parameter[4][@type='TZ']]"
		[Register ("insert", "(ILjava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;)V", "GetInsert_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Handler")]
		public virtual unsafe void Insert (int index, global::Java.Lang.IComparable x, global::Java.Lang.IComparable y, global::Java.Lang.Object z)
		{
			// Same pattern as the single-point Append: only z gets a fresh local reference, which
			// is released in finally.
			IntPtr native_z = JNIEnv.ToLocalJniHandle (z);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue ((x == null) ? IntPtr.Zero : ((global::Java.Lang.Object) x).Handle);
				__args [2] = new JniArgumentValue ((y == null) ? IntPtr.Zero : ((global::Java.Lang.Object) y).Handle);
				__args [3] = new JniArgumentValue (native_z);
				// Inline signature: int, then three Comparable values, with a void return.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("insert.(ILjava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;)V", this, __args);
			} finally {
				// Frees z's local reference even if insert throws; x and y borrowed existing
				// handles and need no release.
				JNIEnv.DeleteLocalRef (native_z);
				GC.KeepAlive (x);
				GC.KeepAlive (y);
				GC.KeepAlive (z);
			}
		}

		// Cached delegate for the insertRange overload that takes IValues columns.
		static Delegate cb_insertRange_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_;
#pragma warning disable 0169
		static Delegate GetInsertRange_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Handler ()
		{
			if (cb_insertRange_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ == null)
				cb_insertRange_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_InsertRange_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_);
			return cb_insertRange_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_;
		}

		// Callback for insertRange with IValues. startIndex passes through, and the three
		// collections are wrapped without taking ownership.
		static void n_InsertRange_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ (IntPtr jnienv, IntPtr native__this, int startIndex, IntPtr native_xValues, IntPtr native_yValues, IntPtr native_zValues)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues xValues = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_xValues, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues yValues = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_yValues, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues zValues = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_zValues, JniHandleOwnership.DoNotTransfer);
			// The static IValues types select the matching InsertRange overload, which dispatches
			// virtually to any override.
			__this.InsertRange (startIndex, xValues, yValues, zValues);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='insertRange' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='com.scichart.core.model.IValues'] and parameter[3][@type='com.scichart.core.model.IValues'] and parameter[4][@type='com.scichart.core.model.IValues']]"
		[Register ("insertRange", "(ILcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;)V", "GetInsertRange_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Handler")]
		public virtual unsafe void InsertRange (int startIndex, global::SciChart.Core.Model.IValues xValues, global::SciChart.Core.Model.IValues yValues, global::SciChart.Core.Model.IValues zValues)
		{
			// Signature: int start index, then three IValues, void return.
			const string __id = "insertRange.(ILcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// startIndex leads, followed by the x, y and z collections in that order.
				__args [0] = new JniArgumentValue (startIndex);
				__args [1] = new JniArgumentValue ((xValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xValues).Handle);
				__args [2] = new JniArgumentValue ((yValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yValues).Handle);
				__args [3] = new JniArgumentValue ((zValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zValues).Handle);
				// Void virtual call; the collections are borrowed handles, so there is nothing to
				// delete afterwards.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Each collection stays reachable until the insert returns.
				GC.KeepAlive (xValues);
				GC.KeepAlive (yValues);
				GC.KeepAlive (zValues);
			}
		}

		// Cached delegate for the Iterable overload of insertRange.
		static Delegate cb_insertRange_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_;
#pragma warning disable 0169
		static Delegate GetInsertRange_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Handler ()
		{
			if (cb_insertRange_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ == null)
				cb_insertRange_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_InsertRange_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_);
			return cb_insertRange_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_;
		}

		// Callback for insertRange with Iterables. The handles are borrowed, wrapped as IIterable
		// and passed with startIndex to the managed overload.
		static void n_InsertRange_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ (IntPtr jnienv, IntPtr native__this, int startIndex, IntPtr native_xValues, IntPtr native_yValues, IntPtr native_zValues)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable xValues = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_xValues, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable yValues = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_yValues, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable zValues = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_zValues, JniHandleOwnership.DoNotTransfer);
			__this.InsertRange (startIndex, xValues, yValues, zValues);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='insertRange' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Iterable&lt;TX&gt;'] and parameter[3][@type='java.lang.Iterable&lt;TY&gt;'] and parameter[4][@type='java.lang.Iterable&lt;TZ&gt;']]"
		[Register ("insertRange", "(ILjava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;)V", "GetInsertRange_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Handler")]
		public virtual unsafe void InsertRange (int startIndex, global::Java.Lang.IIterable xValues, global::Java.Lang.IIterable yValues, global::Java.Lang.IIterable zValues)
		{
			// Signature: int, then three raw java.lang.Iterable parameters; element types are not
			// checked here.
			const string __id = "insertRange.(ILjava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (startIndex);
				// Null Iterables become Java null; the others pass their own handles.
				__args [1] = new JniArgumentValue ((xValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xValues).Handle);
				__args [2] = new JniArgumentValue ((yValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yValues).Handle);
				__args [3] = new JniArgumentValue ((zValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zValues).Handle);
				// Same dispatch as the IValues insertRange, keyed by the Iterable signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (xValues);
				GC.KeepAlive (yValues);
				GC.KeepAlive (zValues);
			}
		}

		// Cached delegate for the array overload of insertRange.
		static Delegate cb_insertRange_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_;
#pragma warning disable 0169
		static Delegate GetInsertRange_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_Handler ()
		{
			if (cb_insertRange_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ == null)
				cb_insertRange_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_InsertRange_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_);
			return cb_insertRange_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_;
		}

		// Callback for insertRange with arrays. It copies each Java array into a managed array,
		// calls the managed overload, then copies each non-null array back to Java.
		static void n_InsertRange_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, int startIndex, IntPtr native_xValues, IntPtr native_yValues, IntPtr native_zValues)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each GetArray builds a separate managed copy; edits an override makes to these
			// arrays reach Java only through the CopyArray calls below.
			global::Java.Lang.IComparable[] xValues = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_xValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
			global::Java.Lang.IComparable[] yValues = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_yValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
			global::Java.Lang.Object[] zValues = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_zValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			// Runs the managed overload, which is an override when the instance is a managed
			// subclass.
			__this.InsertRange (startIndex, xValues, yValues, zValues);
			// Managed-to-Java copy-back, skipped for arrays that arrived as null.
			if (xValues != null)
				JNIEnv.CopyArray (xValues, native_xValues);
			if (yValues != null)
				JNIEnv.CopyArray (yValues, native_yValues);
			if (zValues != null)
				JNIEnv.CopyArray (zValues, native_zValues);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='insertRange' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='TX[]'] and parameter[3][@type='TY[]'] and parameter[4][@type='TZ[]']]"
		[Register ("insertRange", "(I[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;)V", "GetInsertRange_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_Handler")]
		public virtual unsafe void InsertRange (int startIndex, global::Java.Lang.IComparable[] xValues, global::Java.Lang.IComparable[] yValues, global::Java.Lang.Object[] zValues)
		{
			// Each managed array becomes a new Java array and a local reference that this method
			// must delete.
			IntPtr native_xValues = JNIEnv.NewArray (xValues);
			IntPtr native_yValues = JNIEnv.NewArray (yValues);
			IntPtr native_zValues = JNIEnv.NewArray (zValues);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// startIndex is a primitive and goes directly into the first slot; the three array
				// references follow.
				__args [0] = new JniArgumentValue (startIndex);
				__args [1] = new JniArgumentValue (native_xValues);
				__args [2] = new JniArgumentValue (native_yValues);
				__args [3] = new JniArgumentValue (native_zValues);
				// Inline signature: int followed by three Comparable arrays.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("insertRange.(I[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;)V", this, __args);
			} finally {
				// After the call, each Java array is copied back into its managed array and its
				// local reference is freed, in x, y, z order.
				if (xValues != null) {
					JNIEnv.CopyArray (native_xValues, xValues);
					JNIEnv.DeleteLocalRef (native_xValues);
				}
				if (yValues != null) {
					JNIEnv.CopyArray (native_yValues, yValues);
					JNIEnv.DeleteLocalRef (native_yValues);
				}
				if (zValues != null) {
					JNIEnv.CopyArray (native_zValues, zValues);
					JNIEnv.DeleteLocalRef (native_zValues);
					GC.KeepAlive (xValues);
					GC.KeepAlive (yValues);
					GC.KeepAlive (zValues);
				}
			}
		}

		// Cached delegate for the removeAt callback.
		static Delegate cb_removeAt_I;
#pragma warning disable 0169
		static Delegate GetRemoveAt_IHandler ()
		{
			if (cb_removeAt_I == null)
				cb_removeAt_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_RemoveAt_I);
			return cb_removeAt_I;
		}

		// Callback for removeAt. Only an int crosses, so the peer lookup is the only wrapping
		// needed.
		static void n_RemoveAt_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual in C#, so an override of RemoveAt in a managed subclass handles Java's call.
			__this.RemoveAt (index);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='removeAt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeAt", "(I)V", "GetRemoveAt_IHandler")]
		public virtual unsafe void RemoveAt (int index)
		{
			// Signature: one int, void return.
			const string __id = "removeAt.(I)V";
			// Only a primitive crosses, so there is no try/finally or KeepAlive, and the slot
			// holds the int directly.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// The index is not checked here; whatever the Java removeAt does with it surfaces from
			// this call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Cached delegate for the removeRange callback.
		static Delegate cb_removeRange_II;
#pragma warning disable 0169
		static Delegate GetRemoveRange_IIHandler ()
		{
			if (cb_removeRange_II == null)
				cb_removeRange_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_RemoveRange_II);
			return cb_removeRange_II;
		}

		// Callback for removeRange: both ints pass by value to the managed method.
		static void n_RemoveRange_II (IntPtr jnienv, IntPtr native__this, int startIndex, int count)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveRange (startIndex, count);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='removeRange' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("removeRange", "(II)V", "GetRemoveRange_IIHandler")]
		public virtual unsafe void RemoveRange (int startIndex, int count)
		{
			// Signature: two ints, void return.
			const string __id = "removeRange.(II)V";
			// Example: RemoveRange(2, 3) sends the ints 2 and 3 in that order; which points are
			// removed is decided by the Java method.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (startIndex);
			__args [1] = new JniArgumentValue (count);
			// Neither argument is a reference, so nothing needs keeping alive after the call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Cached delegate for updateRangeXAt with IValues.
		static Delegate cb_updateRangeXAt_ILcom_scichart_core_model_IValues_;
#pragma warning disable 0169
		static Delegate GetUpdateRangeXAt_ILcom_scichart_core_model_IValues_Handler ()
		{
			if (cb_updateRangeXAt_ILcom_scichart_core_model_IValues_ == null)
				cb_updateRangeXAt_ILcom_scichart_core_model_IValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_UpdateRangeXAt_ILcom_scichart_core_model_IValues_);
			return cb_updateRangeXAt_ILcom_scichart_core_model_IValues_;
		}

		// Callback for updateRangeXAt with IValues. The x collection is borrowed and passed with
		// the index to the managed overload.
		static void n_UpdateRangeXAt_ILcom_scichart_core_model_IValues_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_xValues)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues xValues = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_xValues, JniHandleOwnership.DoNotTransfer);
			__this.UpdateRangeXAt (index, xValues);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='updateRangeXAt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.scichart.core.model.IValues']]"
		[Register ("updateRangeXAt", "(ILcom/scichart/core/model/IValues;)V", "GetUpdateRangeXAt_ILcom_scichart_core_model_IValues_Handler")]
		public virtual unsafe void UpdateRangeXAt (int index, global::SciChart.Core.Model.IValues xValues)
		{
			// Signature: int index and one IValues, void return. Only the x column is touched.
			const string __id = "updateRangeXAt.(ILcom/scichart/core/model/IValues;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				// A null collection reaches Java as null.
				__args [1] = new JniArgumentValue ((xValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xValues).Handle);
				// Virtual void call; the x collection stays reachable until it returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (xValues);
			}
		}

		// Cached delegate for the Iterable form of updateRangeXAt.
		static Delegate cb_updateRangeXAt_ILjava_lang_Iterable_;
#pragma warning disable 0169
		static Delegate GetUpdateRangeXAt_ILjava_lang_Iterable_Handler ()
		{
			if (cb_updateRangeXAt_ILjava_lang_Iterable_ == null)
				cb_updateRangeXAt_ILjava_lang_Iterable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_UpdateRangeXAt_ILjava_lang_Iterable_);
			return cb_updateRangeXAt_ILjava_lang_Iterable_;
		}

		// Callback for updateRangeXAt with an Iterable: the handle is borrowed and wrapped as
		// IIterable.
		static void n_UpdateRangeXAt_ILjava_lang_Iterable_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_xValues)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable xValues = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_xValues, JniHandleOwnership.DoNotTransfer);
			__this.UpdateRangeXAt (index, xValues);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='updateRangeXAt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Iterable&lt;TX&gt;']]"
		[Register ("updateRangeXAt", "(ILjava/lang/Iterable;)V", "GetUpdateRangeXAt_ILjava_lang_Iterable_Handler")]
		public virtual unsafe void UpdateRangeXAt (int index, global::Java.Lang.IIterable xValues)
		{
			// Signature: int, then raw java.lang.Iterable.
			const string __id = "updateRangeXAt.(ILjava/lang/Iterable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue ((xValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xValues).Handle);
				// Same call path as the IValues form, keyed by the Iterable signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (xValues);
			}
		}

		// Cached delegate for the array form of updateRangeXAt.
		static Delegate cb_updateRangeXAt_IarrayLjava_lang_Comparable_;
#pragma warning disable 0169
		static Delegate GetUpdateRangeXAt_IarrayLjava_lang_Comparable_Handler ()
		{
			if (cb_updateRangeXAt_IarrayLjava_lang_Comparable_ == null)
				cb_updateRangeXAt_IarrayLjava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_UpdateRangeXAt_IarrayLjava_lang_Comparable_);
			return cb_updateRangeXAt_IarrayLjava_lang_Comparable_;
		}

		// Callback for updateRangeXAt with an array. The Java array is copied into managed form,
		// the managed overload runs, and the array is copied back when it is not null.
		static void n_UpdateRangeXAt_IarrayLjava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_xValues)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable[] xValues = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_xValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
			// Virtual dispatch reaches any managed override of this overload.
			__this.UpdateRangeXAt (index, xValues);
			if (xValues != null)
				JNIEnv.CopyArray (xValues, native_xValues);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='updateRangeXAt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='TX[]']]"
		[Register ("updateRangeXAt", "(I[Ljava/lang/Comparable;)V", "GetUpdateRangeXAt_IarrayLjava_lang_Comparable_Handler")]
		public virtual unsafe void UpdateRangeXAt (int index, global::Java.Lang.IComparable[] xValues)
		{
			// Creates a Java copy of the x array for the call; a local reference that is freed in
			// finally.
			IntPtr native_xValues = JNIEnv.NewArray (xValues);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (native_xValues);
				// Inline signature: int and a Comparable array.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateRangeXAt.(I[Ljava/lang/Comparable;)V", this, __args);
			} finally {
				// Copies the Java array back into xValues so changes made by Java are seen, then
				// frees the reference.
				if (xValues != null) {
					JNIEnv.CopyArray (native_xValues, xValues);
					JNIEnv.DeleteLocalRef (native_xValues);
					GC.KeepAlive (xValues);
				}
			}
		}

		// Cached delegate for updateRangeXyzAt with three IValues.
		static Delegate cb_updateRangeXyzAt_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_;
#pragma warning disable 0169
		static Delegate GetUpdateRangeXyzAt_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Handler ()
		{
			if (cb_updateRangeXyzAt_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ == null)
				cb_updateRangeXyzAt_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_UpdateRangeXyzAt_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_);
			return cb_updateRangeXyzAt_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_;
		}

		// Callback for updateRangeXyzAt with IValues. The index passes by value, and the x, y and
		// z collections are borrowed.
		static void n_UpdateRangeXyzAt_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_xValues, IntPtr native_yValues, IntPtr native_zValues)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues xValues = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_xValues, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues yValues = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_yValues, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues zValues = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_zValues, JniHandleOwnership.DoNotTransfer);
			// Static IValues types pick the matching overload, which dispatches virtually.
			__this.UpdateRangeXyzAt (index, xValues, yValues, zValues);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='updateRangeXyzAt' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='com.scichart.core.model.IValues'] and parameter[3][@type='com.scichart.core.model.IValues'] and parameter[4][@type='com.scichart.core.model.IValues']]"
		[Register ("updateRangeXyzAt", "(ILcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;)V", "GetUpdateRangeXyzAt_ILcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Lcom_scichart_core_model_IValues_Handler")]
		public virtual unsafe void UpdateRangeXyzAt (int index, global::SciChart.Core.Model.IValues xValues, global::SciChart.Core.Model.IValues yValues, global::SciChart.Core.Model.IValues zValues)
		{
			// Signature: int, then three IValues, void return. All three columns are updated by
			// one call.
			const string __id = "updateRangeXyzAt.(ILcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;Lcom/scichart/core/model/IValues;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The index comes first; the x, y and z collections follow.
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue ((xValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xValues).Handle);
				__args [2] = new JniArgumentValue ((yValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yValues).Handle);
				__args [3] = new JniArgumentValue ((zValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zValues).Handle);
				// One Java call updates all three columns, rather than three separate per-column
				// calls.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All three collections stay reachable until updateRangeXyzAt returns.
				GC.KeepAlive (xValues);
				GC.KeepAlive (yValues);
				GC.KeepAlive (zValues);
			}
		}

		// Cached delegate for the Iterable form of updateRangeXyzAt.
		static Delegate cb_updateRangeXyzAt_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_;
#pragma warning disable 0169
		static Delegate GetUpdateRangeXyzAt_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Handler ()
		{
			if (cb_updateRangeXyzAt_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ == null)
				cb_updateRangeXyzAt_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_UpdateRangeXyzAt_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_);
			return cb_updateRangeXyzAt_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_;
		}

		// Callback for updateRangeXyzAt with Iterables: three borrowed handles wrapped as
		// IIterable.
		static void n_UpdateRangeXyzAt_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_xValues, IntPtr native_yValues, IntPtr native_zValues)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable xValues = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_xValues, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable yValues = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_yValues, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable zValues = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_zValues, JniHandleOwnership.DoNotTransfer);
			__this.UpdateRangeXyzAt (index, xValues, yValues, zValues);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='updateRangeXyzAt' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Iterable&lt;TX&gt;'] and parameter[3][@type='java.lang.Iterable&lt;TY&gt;'] and parameter[4][@type='java.lang.Iterable&lt;TZ&gt;']]"
		[Register ("updateRangeXyzAt", "(ILjava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;)V", "GetUpdateRangeXyzAt_ILjava_lang_Iterable_Ljava_lang_Iterable_Ljava_lang_Iterable_Handler")]
		public virtual unsafe void UpdateRangeXyzAt (int index, global::Java.Lang.IIterable xValues, global::Java.Lang.IIterable yValues, global::Java.Lang.IIterable zValues)
		{
			// Signature: int, then three raw Iterables; element types are not checked at the
			// boundary.
			const string __id = "updateRangeXyzAt.(ILjava/lang/Iterable;Ljava/lang/Iterable;Ljava/lang/Iterable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (index);
				// Nulls become Java null; the others pass their existing handles without making
				// new references.
				__args [1] = new JniArgumentValue ((xValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xValues).Handle);
				__args [2] = new JniArgumentValue ((yValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yValues).Handle);
				__args [3] = new JniArgumentValue ((zValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zValues).Handle);
				// Same virtual void dispatch as the IValues form.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (xValues);
				GC.KeepAlive (yValues);
				GC.KeepAlive (zValues);
			}
		}

		// Cached delegate for the array form of updateRangeXyzAt.
		static Delegate cb_updateRangeXyzAt_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_;
#pragma warning disable 0169
		static Delegate GetUpdateRangeXyzAt_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_Handler ()
		{
			if (cb_updateRangeXyzAt_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ == null)
				cb_updateRangeXyzAt_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_UpdateRangeXyzAt_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_);
			return cb_updateRangeXyzAt_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_;
		}

		// Callback for updateRangeXyzAt with arrays. It copies in, calls the managed overload,
		// then copies each non-null array back out to Java.
		static void n_UpdateRangeXyzAt_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_xValues, IntPtr native_yValues, IntPtr native_zValues)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable[] xValues = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_xValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
			global::Java.Lang.IComparable[] yValues = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_yValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
			global::Java.Lang.Object[] zValues = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_zValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			// Any override runs here with managed copies of the three arrays.
			__this.UpdateRangeXyzAt (index, xValues, yValues, zValues);
			// The copy-back is what makes an override's edits visible to the Java caller.
			if (xValues != null)
				JNIEnv.CopyArray (xValues, native_xValues);
			if (yValues != null)
				JNIEnv.CopyArray (yValues, native_yValues);
			if (zValues != null)
				JNIEnv.CopyArray (zValues, native_zValues);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='updateRangeXyzAt' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='TX[]'] and parameter[3][@type='TY[]'] and parameter[4][@type='TZ[]']]"
		[Register ("updateRangeXyzAt", "(I[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;)V", "GetUpdateRangeXyzAt_IarrayLjava_lang_Comparable_arrayLjava_lang_Comparable_arrayLjava_lang_Comparable_Handler")]
		public virtual unsafe void UpdateRangeXyzAt (int index, global::Java.Lang.IComparable[] xValues, global::Java.Lang.IComparable[] yValues, global::Java.Lang.Object[] zValues)
		{
			// Three new Java arrays are made from the managed arrays, each a local reference that
			// finally must free.
			IntPtr native_xValues = JNIEnv.NewArray (xValues);
			IntPtr native_yValues = JNIEnv.NewArray (yValues);
			IntPtr native_zValues = JNIEnv.NewArray (zValues);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (native_xValues);
				__args [2] = new JniArgumentValue (native_yValues);
				__args [3] = new JniArgumentValue (native_zValues);
				// Inline signature: int, then three Comparable arrays.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateRangeXyzAt.(I[Ljava/lang/Comparable;[Ljava/lang/Comparable;[Ljava/lang/Comparable;)V", this, __args);
			} finally {
				// Java-to-managed copy-back and release, done for x, then y, then z.
				if (xValues != null) {
					JNIEnv.CopyArray (native_xValues, xValues);
					JNIEnv.DeleteLocalRef (native_xValues);
				}
				if (yValues != null) {
					JNIEnv.CopyArray (native_yValues, yValues);
					JNIEnv.DeleteLocalRef (native_yValues);
				}
				if (zValues != null) {
					JNIEnv.CopyArray (native_zValues, zValues);
					JNIEnv.DeleteLocalRef (native_zValues);
					GC.KeepAlive (xValues);
					GC.KeepAlive (yValues);
					GC.KeepAlive (zValues);
				}
			}
		}

		// Cached delegate for updateRangeYAt with IValues.
		static Delegate cb_updateRangeYAt_ILcom_scichart_core_model_IValues_;
#pragma warning disable 0169
		static Delegate GetUpdateRangeYAt_ILcom_scichart_core_model_IValues_Handler ()
		{
			if (cb_updateRangeYAt_ILcom_scichart_core_model_IValues_ == null)
				cb_updateRangeYAt_ILcom_scichart_core_model_IValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_UpdateRangeYAt_ILcom_scichart_core_model_IValues_);
			return cb_updateRangeYAt_ILcom_scichart_core_model_IValues_;
		}

		// Callback for updateRangeYAt with IValues: the y collection is borrowed.
		static void n_UpdateRangeYAt_ILcom_scichart_core_model_IValues_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_yValues)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues yValues = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_yValues, JniHandleOwnership.DoNotTransfer);
			__this.UpdateRangeYAt (index, yValues);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='updateRangeYAt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.scichart.core.model.IValues']]"
		[Register ("updateRangeYAt", "(ILcom/scichart/core/model/IValues;)V", "GetUpdateRangeYAt_ILcom_scichart_core_model_IValues_Handler")]
		public virtual unsafe void UpdateRangeYAt (int index, global::SciChart.Core.Model.IValues yValues)
		{
			// Signature: int and one IValues; only the Y column is updated.
			const string __id = "updateRangeYAt.(ILcom/scichart/core/model/IValues;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				// A null y collection reaches Java as null.
				__args [1] = new JniArgumentValue ((yValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yValues).Handle);
				// Virtual void call, with the collection kept reachable in finally.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (yValues);
			}
		}

		// Cached delegate for the Iterable form of updateRangeYAt.
		static Delegate cb_updateRangeYAt_ILjava_lang_Iterable_;
#pragma warning disable 0169
		static Delegate GetUpdateRangeYAt_ILjava_lang_Iterable_Handler ()
		{
			if (cb_updateRangeYAt_ILjava_lang_Iterable_ == null)
				cb_updateRangeYAt_ILjava_lang_Iterable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_UpdateRangeYAt_ILjava_lang_Iterable_);
			return cb_updateRangeYAt_ILjava_lang_Iterable_;
		}

		// Callback for updateRangeYAt with an Iterable, wrapped as IIterable without taking
		// ownership.
		static void n_UpdateRangeYAt_ILjava_lang_Iterable_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_yValues)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable yValues = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_yValues, JniHandleOwnership.DoNotTransfer);
			__this.UpdateRangeYAt (index, yValues);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='updateRangeYAt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Iterable&lt;TY&gt;']]"
		[Register ("updateRangeYAt", "(ILjava/lang/Iterable;)V", "GetUpdateRangeYAt_ILjava_lang_Iterable_Handler")]
		public virtual unsafe void UpdateRangeYAt (int index, global::Java.Lang.IIterable yValues)
		{
			// Signature: int, then raw java.lang.Iterable.
			const string __id = "updateRangeYAt.(ILjava/lang/Iterable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue ((yValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yValues).Handle);
				// Same dispatch as the IValues form of updateRangeYAt.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (yValues);
			}
		}

		// Cached delegate for the array form of updateRangeYAt.
		static Delegate cb_updateRangeYAt_IarrayLjava_lang_Comparable_;
#pragma warning disable 0169
		static Delegate GetUpdateRangeYAt_IarrayLjava_lang_Comparable_Handler ()
		{
			if (cb_updateRangeYAt_IarrayLjava_lang_Comparable_ == null)
				cb_updateRangeYAt_IarrayLjava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_UpdateRangeYAt_IarrayLjava_lang_Comparable_);
			return cb_updateRangeYAt_IarrayLjava_lang_Comparable_;
		}

		// Callback for updateRangeYAt with an array: copy in, call the managed overload, copy back
		// if not null.
		static void n_UpdateRangeYAt_IarrayLjava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_yValues)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable[] yValues = (global::Java.Lang.IComparable[]) JNIEnv.GetArray (native_yValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.IComparable));
			// A managed override receives the copied y elements here.
			__this.UpdateRangeYAt (index, yValues);
			if (yValues != null)
				JNIEnv.CopyArray (yValues, native_yValues);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='updateRangeYAt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='TY[]']]"
		[Register ("updateRangeYAt", "(I[Ljava/lang/Comparable;)V", "GetUpdateRangeYAt_IarrayLjava_lang_Comparable_Handler")]
		public virtual unsafe void UpdateRangeYAt (int index, global::Java.Lang.IComparable[] yValues)
		{
			// Makes a Java copy of yValues for the call, freed in finally.
			IntPtr native_yValues = JNIEnv.NewArray (yValues);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (native_yValues);
				// Inline signature: int and a Comparable array.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateRangeYAt.(I[Ljava/lang/Comparable;)V", this, __args);
			} finally {
				// Mirrors Java's copy back into yValues, then deletes the local reference.
				if (yValues != null) {
					JNIEnv.CopyArray (native_yValues, yValues);
					JNIEnv.DeleteLocalRef (native_yValues);
					GC.KeepAlive (yValues);
				}
			}
		}

		// Cached delegate for updateRangeZAt with IValues.
		static Delegate cb_updateRangeZAt_ILcom_scichart_core_model_IValues_;
#pragma warning disable 0169
		static Delegate GetUpdateRangeZAt_ILcom_scichart_core_model_IValues_Handler ()
		{
			if (cb_updateRangeZAt_ILcom_scichart_core_model_IValues_ == null)
				cb_updateRangeZAt_ILcom_scichart_core_model_IValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_UpdateRangeZAt_ILcom_scichart_core_model_IValues_);
			return cb_updateRangeZAt_ILcom_scichart_core_model_IValues_;
		}

		// Callback for updateRangeZAt with IValues: the z collection is borrowed and passed on.
		static void n_UpdateRangeZAt_ILcom_scichart_core_model_IValues_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_zValues)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues zValues = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_zValues, JniHandleOwnership.DoNotTransfer);
			__this.UpdateRangeZAt (index, zValues);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='updateRangeZAt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.scichart.core.model.IValues']]"
		[Register ("updateRangeZAt", "(ILcom/scichart/core/model/IValues;)V", "GetUpdateRangeZAt_ILcom_scichart_core_model_IValues_Handler")]
		public virtual unsafe void UpdateRangeZAt (int index, global::SciChart.Core.Model.IValues zValues)
		{
			// Signature: int and one IValues; only the Z column is updated.
			const string __id = "updateRangeZAt.(ILcom/scichart/core/model/IValues;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				// A null z collection reaches Java as null.
				__args [1] = new JniArgumentValue ((zValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zValues).Handle);
				// Virtual void call; the collection stays reachable until it returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (zValues);
			}
		}

		// Cached delegate for the Iterable form of updateRangeZAt.
		static Delegate cb_updateRangeZAt_ILjava_lang_Iterable_;
#pragma warning disable 0169
		static Delegate GetUpdateRangeZAt_ILjava_lang_Iterable_Handler ()
		{
			if (cb_updateRangeZAt_ILjava_lang_Iterable_ == null)
				cb_updateRangeZAt_ILjava_lang_Iterable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_UpdateRangeZAt_ILjava_lang_Iterable_);
			return cb_updateRangeZAt_ILjava_lang_Iterable_;
		}

		// Callback for updateRangeZAt with an Iterable: borrowed and wrapped as IIterable.
		static void n_UpdateRangeZAt_ILjava_lang_Iterable_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_zValues)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IIterable zValues = global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (native_zValues, JniHandleOwnership.DoNotTransfer);
			__this.UpdateRangeZAt (index, zValues);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='updateRangeZAt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Iterable&lt;TZ&gt;']]"
		[Register ("updateRangeZAt", "(ILjava/lang/Iterable;)V", "GetUpdateRangeZAt_ILjava_lang_Iterable_Handler")]
		public virtual unsafe void UpdateRangeZAt (int index, global::Java.Lang.IIterable zValues)
		{
			// Signature: int, then raw java.lang.Iterable.
			const string __id = "updateRangeZAt.(ILjava/lang/Iterable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue ((zValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zValues).Handle);
				// Same dispatch as the IValues form of updateRangeZAt.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (zValues);
			}
		}

		// Cached delegate for the array form of updateRangeZAt.
		static Delegate cb_updateRangeZAt_IarrayLjava_lang_Comparable_;
#pragma warning disable 0169
		static Delegate GetUpdateRangeZAt_IarrayLjava_lang_Comparable_Handler ()
		{
			if (cb_updateRangeZAt_IarrayLjava_lang_Comparable_ == null)
				cb_updateRangeZAt_IarrayLjava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_UpdateRangeZAt_IarrayLjava_lang_Comparable_);
			return cb_updateRangeZAt_IarrayLjava_lang_Comparable_;
		}

		// Callback for updateRangeZAt with an array. The elements are read as Java.Lang.Object to
		// match the managed overload's parameter type.
		static void n_UpdateRangeZAt_IarrayLjava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_zValues)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object[] zValues = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_zValues, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			// The managed overload, or its override, sees a managed copy of the z elements.
			__this.UpdateRangeZAt (index, zValues);
			// Copies the elements back to Java when the array is not null.
			if (zValues != null)
				JNIEnv.CopyArray (zValues, native_zValues);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='updateRangeZAt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='TZ[]']]"
		[Register ("updateRangeZAt", "(I[Ljava/lang/Comparable;)V", "GetUpdateRangeZAt_IarrayLjava_lang_Comparable_Handler")]
		public virtual unsafe void UpdateRangeZAt (int index, global::Java.Lang.Object[] zValues)
		{
			// Makes a Java array from the managed z elements; the local reference is freed in
			// finally.
			IntPtr native_zValues = JNIEnv.NewArray (zValues);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (native_zValues);
				// Inline signature: int and a Comparable array, as declared on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateRangeZAt.(I[Ljava/lang/Comparable;)V", this, __args);
			} finally {
				// Java's contents are copied back into zValues before the reference is released.
				if (zValues != null) {
					JNIEnv.CopyArray (native_zValues, zValues);
					JNIEnv.DeleteLocalRef (native_zValues);
					GC.KeepAlive (zValues);
				}
			}
		}

		// Cached delegate for the updateXAt callback.
		static Delegate cb_updateXAt_ILjava_lang_Comparable_;
#pragma warning disable 0169
		static Delegate GetUpdateXAt_ILjava_lang_Comparable_Handler ()
		{
			if (cb_updateXAt_ILjava_lang_Comparable_ == null)
				cb_updateXAt_ILjava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_UpdateXAt_ILjava_lang_Comparable_);
			return cb_updateXAt_ILjava_lang_Comparable_;
		}

		// Callback for updateXAt: the index arrives by value, and the x value is borrowed as
		// IComparable.
		static void n_UpdateXAt_ILjava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_xValue)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable xValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_xValue, JniHandleOwnership.DoNotTransfer);
			__this.UpdateXAt (index, xValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='updateXAt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='TX']]"
		[Register ("updateXAt", "(ILjava/lang/Comparable;)V", "GetUpdateXAt_ILjava_lang_Comparable_Handler")]
		public virtual unsafe void UpdateXAt (int index, global::Java.Lang.IComparable xValue)
		{
			// Signature: int and one Comparable, void return. Only the x value at index changes.
			const string __id = "updateXAt.(ILjava/lang/Comparable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				// x passes its own handle, so unlike the z-value methods no local reference is
				// made or deleted.
				__args [1] = new JniArgumentValue ((xValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xValue).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the x value reachable until the Java call returns.
				GC.KeepAlive (xValue);
			}
		}

		// Cached delegate for updating one point's x, y and z together.
		static Delegate cb_updateXyzAt_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_;
#pragma warning disable 0169
		static Delegate GetUpdateXyzAt_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Handler ()
		{
			if (cb_updateXyzAt_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ == null)
				cb_updateXyzAt_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_UpdateXyzAt_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_);
			return cb_updateXyzAt_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_;
		}

		// Callback for updateXyzAt. The index passes by value, x and y are borrowed as
		// IComparable, and z is borrowed as Java.Lang.Object.
		static void n_UpdateXyzAt_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_xValue, IntPtr native_yValue, IntPtr native_zValue)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable xValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_xValue, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable yValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_yValue, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object zValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_zValue, JniHandleOwnership.DoNotTransfer);
			__this.UpdateXyzAt (index, xValue, yValue, zValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='updateXyzAt' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='TX'] and parameter[3][@type='TY'] and parameter[4][@type='TZ']]"
		[Register ("updateXyzAt", "(ILjava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;)V", "GetUpdateXyzAt_ILjava_lang_Comparable_Ljava_lang_Comparable_Ljava_lang_Comparable_Handler")]
		public virtual unsafe void UpdateXyzAt (int index, global::Java.Lang.IComparable xValue, global::Java.Lang.IComparable yValue, global::Java.Lang.Object zValue)
		{
			// As in the single-point Append, only z gets its own local reference; it is
			// IntPtr.Zero for a null z.
			IntPtr native_zValue = JNIEnv.ToLocalJniHandle (zValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Slots follow the Java order: index, x, y, z.
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue ((xValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xValue).Handle);
				__args [2] = new JniArgumentValue ((yValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yValue).Handle);
				__args [3] = new JniArgumentValue (native_zValue);
				// Inline signature: int followed by three Comparable values.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateXyzAt.(ILjava/lang/Comparable;Ljava/lang/Comparable;Ljava/lang/Comparable;)V", this, __args);
			} finally {
				// Releases z's local reference even if the update throws; x and y borrowed handles
				// and need no release.
				JNIEnv.DeleteLocalRef (native_zValue);
				GC.KeepAlive (xValue);
				GC.KeepAlive (yValue);
				GC.KeepAlive (zValue);
			}
		}

		// Cached delegate for the updateYAt callback.
		static Delegate cb_updateYAt_ILjava_lang_Comparable_;
#pragma warning disable 0169
		static Delegate GetUpdateYAt_ILjava_lang_Comparable_Handler ()
		{
			if (cb_updateYAt_ILjava_lang_Comparable_ == null)
				cb_updateYAt_ILjava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_UpdateYAt_ILjava_lang_Comparable_);
			return cb_updateYAt_ILjava_lang_Comparable_;
		}

		// Callback for updateYAt: the y value is borrowed as IComparable and passed with the
		// index.
		static void n_UpdateYAt_ILjava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_yValue)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IComparable yValue = global::Java.Lang.Object.GetObject<global::Java.Lang.IComparable> (native_yValue, JniHandleOwnership.DoNotTransfer);
			__this.UpdateYAt (index, yValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='updateYAt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='TY']]"
		[Register ("updateYAt", "(ILjava/lang/Comparable;)V", "GetUpdateYAt_ILjava_lang_Comparable_Handler")]
		public virtual unsafe void UpdateYAt (int index, global::Java.Lang.IComparable yValue)
		{
			// Signature: int and one Comparable; only the y value at index changes.
			const string __id = "updateYAt.(ILjava/lang/Comparable;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				// A null y value reaches Java as null.
				__args [1] = new JniArgumentValue ((yValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yValue).Handle);
				// Virtual void call; no extra reference is created, so only KeepAlive follows.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (yValue);
			}
		}

		// Cached delegate for the updateYRange callback.
		static Delegate cb_updateYRange_Lcom_scichart_data_model_IRange_;
#pragma warning disable 0169
		static Delegate GetUpdateYRange_Lcom_scichart_data_model_IRange_Handler ()
		{
			if (cb_updateYRange_Lcom_scichart_data_model_IRange_ == null)
				cb_updateYRange_Lcom_scichart_data_model_IRange_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateYRange_Lcom_scichart_data_model_IRange_);
			return cb_updateYRange_Lcom_scichart_data_model_IRange_;
		}

		// Callback for updateYRange: the range is borrowed and passed to the protected managed
		// method, so a subclass override handles Java's call.
		static void n_UpdateYRange_Lcom_scichart_data_model_IRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_yRange)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.IRange yRange = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_yRange, JniHandleOwnership.DoNotTransfer);
			__this.UpdateYRange (yRange);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='updateYRange' and count(parameter)=1 and parameter[1][@type='com.scichart.data.model.IRange']]"
		[Register ("updateYRange", "(Lcom/scichart/data/model/IRange;)V", "GetUpdateYRange_Lcom_scichart_data_model_IRange_Handler")]
		protected override unsafe void UpdateYRange (global::SciChart.Data.Model.IRange yRange)
		{
			// Signature: one IRange, void return.
			const string __id = "updateYRange.(Lcom/scichart/data/model/IRange;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null range reaches Java as null.
				__args [0] = new JniArgumentValue ((yRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yRange).Handle);
				// Protected, so only this class and its subclasses can call it from C#; it still
				// forwards to the Java updateYRange.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (yRange);
			}
		}

		// Cached delegate for the updateZAt callback.
		static Delegate cb_updateZAt_ILjava_lang_Comparable_;
#pragma warning disable 0169
		static Delegate GetUpdateZAt_ILjava_lang_Comparable_Handler ()
		{
			if (cb_updateZAt_ILjava_lang_Comparable_ == null)
				cb_updateZAt_ILjava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_UpdateZAt_ILjava_lang_Comparable_);
			return cb_updateZAt_ILjava_lang_Comparable_;
		}

		// Callback for updateZAt: the z value is borrowed as Java.Lang.Object to match the managed
		// parameter type.
		static void n_UpdateZAt_ILjava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_zValue)
		{
			global::SciChart.Charting.Model.DataSeries.XyzDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.XyzDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object zValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_zValue, JniHandleOwnership.DoNotTransfer);
			__this.UpdateZAt (index, zValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='XyzDataSeries']/method[@name='updateZAt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='TZ']]"
		[Register ("updateZAt", "(ILjava/lang/Comparable;)V", "GetUpdateZAt_ILjava_lang_Comparable_Handler")]
		public virtual unsafe void UpdateZAt (int index, global::Java.Lang.Object zValue)
		{
			// z is a plain Java.Lang.Object, so a fresh local reference is made for it
			// (IntPtr.Zero when null) and released in finally.
			IntPtr native_zValue = JNIEnv.ToLocalJniHandle (zValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (index);
				__args [1] = new JniArgumentValue (native_zValue);
				// Inline signature: int and one Comparable, matching the Java declaration.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateZAt.(ILjava/lang/Comparable;)V", this, __args);
			} finally {
				// Deletes z's local reference before the wrapper's KeepAlive ends, whether or not
				// updateZAt threw.
				JNIEnv.DeleteLocalRef (native_zValue);
				GC.KeepAlive (zValue);
			}
		}

	}
}
