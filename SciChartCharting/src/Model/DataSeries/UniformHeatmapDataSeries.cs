/*
 * Exposes a Java heatmap data series to C# by forwarding its members across JNI. The series has X
 * and Y sizes, start and step values for each axis, and Z values addressed by an X and Y index
 * pair. Calls into Java all go through the static _members table. Managed arguments become JNI
 * handles, the named Java method or field runs, and any returned handle is wrapped back into a
 * managed peer. Members registered with a handler also have a static n_ callback and a lazily
 * cached delegate, so calls that start in Java can reach a C# override. Array overloads copy
 * Java-side element changes back into the caller's array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Model.DataSeries
{
    /// <summary>
    /// Maps this managed type to the named Java class. DoNotGenerateAcw means no Java wrapper class
    /// is emitted for this type, so the Java class must come from the bound library itself. The
    /// following attribute records the Java generic bounds for TX, TY and TZ. The managed
    /// signatures replace those with Java.Lang.Object or IComparable, so nothing on the C# side
    /// checks values against the Class objects given to the constructor.
    /// </summary>
    [global::Android.Runtime.Register ("com/scichart/charting/model/dataSeries/UniformHeatmapDataSeries", DoNotGenerateAcw=true)]
    [global::Java.Interop.JavaTypeParameters (new string [] {"TX extends java.lang.Comparable<TX>", "TY extends java.lang.Comparable<TY>", "TZ extends java.lang.Comparable<TZ>"})]
    public class UniformHeatmapDataSeries : global::SciChart.Charting.Model.DataSeries.DataSeries, global::SciChart.Charting.Model.DataSeries.IUniformHeatmapDataSeries, global::SciChart.Charting.Model.DataSeries.IUniformHeatmapDataSeriesValues {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/field[@name='zMath']"
		[global::Android.Runtime.Register ("zMath")]
		protected SciChart.Data.Numerics.Math.IMath ZMath {
			// The getter and setter use the Java field zMath directly, by name plus JNI type
			// signature, not through a Java getter. If the field's name or type differs in the
			// Java class, the lookup fails at run time rather than at compile time.
			get {
				// With TransferLocalRef, GetObject takes ownership of the local reference returned
				// by the field read and releases it, so this getter has no DeleteLocalRef of its
				// own. A null field yields a null managed value.
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.Math.IMath> (_members.InstanceFields.GetObjectValue ("zMath.Lcom/scichart/data/numerics/math/IMath;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a fresh local reference for the value, or IntPtr.Zero for
				// null. This setter owns that reference and must release it itself.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Storing the reference into the Java field gives the field its own strong
					// reference, so deleting the local reference afterwards does not lose the
					// stored value.
					_members.InstanceFields.SetValue ("zMath.Lcom/scichart/data/numerics/math/IMath;", this, new JniObjectReference (native_value));
				} finally {
					// Runs even when SetValue throws, so a failed write does not leak a local
					// reference. Local references are a limited resource within a JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/field[@name='zType']"
		[global::Android.Runtime.Register ("zType")]
		protected Java.Lang.Class ZType {
			// Same direct field access as ZMath, here for the java.lang.Class object held in the
			// zType field.
			get {
				// The Class object is wrapped as a managed peer. Its local reference is handed to
				// GetObject to own and release.
				return global::Java.Lang.Object.GetObject<Java.Lang.Class> (_members.InstanceFields.GetObjectValue ("zType.Ljava/lang/Class;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null Class is stored as a null Java reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("zType.Ljava/lang/Class;", this, new JniObjectReference (native_value));
				} finally {
					// Released in finally for the same reason as in the ZMath setter.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Raw JNI handle of the Java class itself, not of an instance, taken from the shared
		// _members table. The handle belongs to _members, so callers must not delete it.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Every instance returns the same static table. The method and field IDs cached in it are
		// therefore shared by all instances of this type.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Both threshold members report this binding's own Java class and managed type, each read
		// from _members, to the base class.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used when the Java object already exists and only a managed peer is needed, such as when
		// GetObject wraps a handle coming back from Java. No Java constructor runs here. Ownership
		// of javaReference follows the transfer argument.
		protected UniformHeatmapDataSeries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/constructor[@name='UniformHeatmapDataSeries' and count(parameter)=5 and parameter[1]&lt;TX&gt; and parameter[2]&lt;TY&gt; and parameter[3]&lt;TZ&gt; and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register (".ctor", "(Ljava/lang/Class;Ljava/lang/Class;Ljava/lang/Class;II)V", "")]
		public unsafe UniformHeatmapDataSeries (Java.Lang.Class xType, Java.Lang.Class yType, Java.Lang.Class zType, int xSize, int ySize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero at this point only when the Java object already exists, for
			// example when Java code built it and the runtime is creating the managed peer.
			// Returning here avoids making a second Java instance for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			// Holds five JNI arguments in the order of the Java constructor signature: three Class
			// objects, then the two int sizes. stackalloc keeps them off the managed heap for this
			// single call.
			var __args = stackalloc JniArgumentValue [5];
			// A null Class is sent as a null Java reference rather than rejected here. Whatever
			// the Java constructor does with it decides the outcome, and the same applies to yType
			// and zType.
			__args [0] = new JniArgumentValue ((xType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xType).Handle);
			__args [1] = new JniArgumentValue ((yType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yType).Handle);
			__args [2] = new JniArgumentValue ((zType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) zType).Handle);
			// The sizes are not checked on this side, so zero or negative values reach the Java
			// constructor unchanged.
			__args [3] = new JniArgumentValue (xSize);
			__args [4] = new JniArgumentValue (ySize);
			// StartCreateInstance allocates the Java object. Passing GetType() rather than this
			// class lets a managed subclass be created as its own Java type.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;Ljava/lang/Class;Ljava/lang/Class;II)V", GetType (), __args);
			// The handle must be attached before FinishCreateInstance. That way, a callback into
			// managed overrides during the Java constructor resolves to this instance and not to a
			// new peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction using the same signature and argument block. The three Class
			// handles in __args must still be valid at this point.
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;Ljava/lang/Class;Ljava/lang/Class;II)V", this, __args);
			// __args holds only raw handles, which the garbage collector cannot see. Keeping the
			// Class wrappers alive until after FinishCreateInstance stops a wrapper from being
			// collected, and its handle released, while the Java constructor is still using it.
			GC.KeepAlive (xType);
			GC.KeepAlive (yType);
			GC.KeepAlive (zType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='getCount' and count(parameter)=0]"
		public override unsafe int Count {
			// A nonvirtual invoke calls this Java class's getCount directly, skipping any override
			// in a Java subclass. The int comes back by value, so no reference has to be released.
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				// The id pairs the Java method name with its JNI signature. _members uses it as
				// the key to look up and cache the method ID, so it must match the Java
				// declaration exactly.
				const string __id = "getCount.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='getDataSeriesType' and count(parameter)=0]"
		public override unsafe global::SciChart.Charting.Model.DataSeries.DataSeriesType DataSeriesType {
			[Register ("getDataSeriesType", "()Lcom/scichart/charting/model/dataSeries/DataSeriesType;", "GetGetDataSeriesTypeHandler")]
			get {
				const string __id = "getDataSeriesType.()Lcom/scichart/charting/model/dataSeries/DataSeriesType;";
				// The returned Java enum constant is wrapped as a managed DataSeriesType peer.
				// GetObject takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.DataSeriesType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='getFifoCapacity' and count(parameter)=0]"
		public override unsafe global::Java.Lang.Integer FifoCapacity {
			[Register ("getFifoCapacity", "()Ljava/lang/Integer;", "GetGetFifoCapacityHandler")]
			get {
				const string __id = "getFifoCapacity.()Ljava/lang/Integer;";
				// The result is a boxed java.lang.Integer, so a null Java result gives null here
				// rather than a number.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFifoCapacity", "(Ljava/lang/Integer;)V", "GetSetFifoCapacity_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setFifoCapacity.(Ljava/lang/Integer;)V";
				var __args = stackalloc JniArgumentValue [1];
				// A null capacity goes to Java as a null Integer reference. What that means is
				// decided by the Java setFifoCapacity.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					// The nonvirtual call runs this class's Java setter even when the object is a
					// Java subclass that overrides it.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive inside finally keeps the Integer wrapper, and so its handle,
					// reachable until the Java call has returned or thrown.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='isDataEvenlySpaced' and count(parameter)=0]"
		public override unsafe bool IsDataEvenlySpaced {
			[Register ("isDataEvenlySpaced", "()Z", "GetIsDataEvenlySpacedHandler")]
			get {
				const string __id = "isDataEvenlySpaced.()Z";
				// Flags like this one are read from Java on every access and not cached on the
				// managed side. The value therefore reflects the Java object's state at the moment
				// of the call.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='isDataSortedAscending' and count(parameter)=0]"
		public override unsafe bool IsDataSortedAscending {
			[Register ("isDataSortedAscending", "()Z", "GetIsDataSortedAscendingHandler")]
			get {
				const string __id = "isDataSortedAscending.()Z";
				// Same per-call read as IsDataEvenlySpaced. The sort state is whatever the Java
				// object reports at that moment.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='isFifo' and count(parameter)=0]"
		public override unsafe bool IsFifo {
			[Register ("isFifo", "()Z", "GetIsFifoHandler")]
			get {
				const string __id = "isFifo.()Z";
				// IsFifo is read-only here, while FifoCapacity above also has a setter.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='getStartX' and count(parameter)=0]"
		public unsafe Java.Lang.Object StartX {
			[Register ("getStartX", "()Ljava/lang/Comparable;", "GetGetStartXHandler")]
			get {
				const string __id = "getStartX.()Ljava/lang/Comparable;";
				// The Java method returns Comparable, but the value is typed as Java.Lang.Object.
				// Callers must cast to the concrete boxed type the Java object actually holds.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='getStartY' and count(parameter)=0]"
		public unsafe Java.Lang.Object StartY {
			[Register ("getStartY", "()Ljava/lang/Comparable;", "GetGetStartYHandler")]
			get {
				const string __id = "getStartY.()Ljava/lang/Comparable;";
				// Same shape as StartX for the Y axis. The result is an untyped Java.Lang.Object
				// that needs a cast before use.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='getStepX' and count(parameter)=0]"
		public unsafe Java.Lang.Object StepX {
			[Register ("getStepX", "()Ljava/lang/Comparable;", "GetGetStepXHandler")]
			get {
				const string __id = "getStepX.()Ljava/lang/Comparable;";
				// StepX is read with a nonvirtual call and is not virtual in C#, unlike StepY
				// below. A C# subclass therefore cannot override it.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Caches the delegate that Java's native getStepY calls. Because the static field keeps it
		// referenced, the native entry point built from it stays valid for the life of the
		// process.
		static Delegate cb_getStepY;
#pragma warning disable 0169
		// Entry point used when Java dispatches getStepY to a managed subclass. It finds the
		// managed peer for native__this without taking ownership and reads the virtual StepY, so a
		// C# override runs. It then returns a new local reference, which becomes the Java return
		// value.
		static IntPtr n_GetStepY (IntPtr jnienv, IntPtr native__this)
		{
			global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null StepY becomes IntPtr.Zero, which Java receives as null.
			return JNIEnv.ToLocalJniHandle (__this.StepY);
		}
#pragma warning restore 0169

		// The runtime calls this method by the name given in StepY's Register attribute when it
		// binds native methods. Two threads racing on the null check only build the delegate
		// twice, and both copies wrap the same method.
		static Delegate GetGetStepYHandler ()
		{
			if (cb_getStepY == null)
				cb_getStepY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStepY);
			return cb_getStepY;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='getStepY' and count(parameter)=0]"
		public virtual unsafe Java.Lang.Object StepY {
			[Register ("getStepY", "()Ljava/lang/Comparable;", "GetGetStepYHandler")]
			get {
				const string __id = "getStepY.()Ljava/lang/Comparable;";
				// InvokeVirtual dispatches virtually only when this instance is exactly this
				// managed type. When a managed subclass calls base.StepY, it calls this class's
				// Java method nonvirtually, which avoids looping back through n_GetStepY into the
				// override.
				return global::Java.Lang.Object.GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='getXSize' and count(parameter)=0]"
		public unsafe int XSize {
			[Register ("getXSize", "()I", "GetGetXSizeHandler")]
			get {
				const string __id = "getXSize.()I";
				// The X grid dimension is read from Java on every access and crosses JNI by value.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='getYSize' and count(parameter)=0]"
		public unsafe int YSize {
			[Register ("getYSize", "()I", "GetGetYSizeHandler")]
			get {
				const string __id = "getYSize.()I";
				// The Y counterpart of XSize, also read per call.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='getZValues' and count(parameter)=0]"
		public unsafe global::SciChart.Data.Model.ISciList ZValues {
			[Register ("getZValues", "()Lcom/scichart/data/model/ISciList;", "GetGetZValuesHandler")]
			get {
				const string __id = "getZValues.()Lcom/scichart/data/model/ISciList;";
				// Wraps whatever list object Java returns as an ISciList peer. No copying happens
				// on the managed side.
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Caches the delegate for Java calls to clear(boolean) that reach a managed override.
		static Delegate cb_clear_Z;
#pragma warning disable 0169
		static void n_Clear_Z (IntPtr jnienv, IntPtr native__this, bool retainCapacity)
		{
			// The peer lookup uses DoNotTransfer because Java still owns native__this for the
			// duration of the callback.
			global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The JNI boolean arrives as a C# bool and is passed unchanged to the virtual Clear,
			// so a C# override receives the same flag Java sent.
			__this.Clear (retainCapacity);
		}
#pragma warning restore 0169

		static Delegate GetClear_ZHandler ()
		{
			// Built once on first request and reused on later registrations.
			if (cb_clear_Z == null)
				cb_clear_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Clear_Z);
			return cb_clear_Z;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='clear' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("clear", "(Z)V", "GetClear_ZHandler")]
		public override unsafe void Clear (bool retainCapacity)
		{
			// Overrides the base series Clear and calls Java clear(boolean) through a virtual
			// invoke. retainCapacity is forwarded unchanged, and Java decides whether storage is
			// kept.
			const string __id = "clear.(Z)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (retainCapacity);
			// There are no object arguments, so no KeepAlive follows the call.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Delegate cache for Java calls to getIndicesXRange that reach a managed override.
		static Delegate cb_getIndicesXRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_;
#pragma warning disable 0169
		static void n_GetIndicesXRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xIndicesRange, IntPtr native_xCoordinateCalculator)
		{
			// Both incoming handles are wrapped with DoNotTransfer, since Java owns them for the
			// duration of the call.
			global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.IndexRange xIndicesRange = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IndexRange> (native_xIndicesRange, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCoordinateCalculator = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_xCoordinateCalculator, JniHandleOwnership.DoNotTransfer);
			// The method returns nothing to Java. Any result for the caller can only come back
			// through changes to the objects passed in or to this series.
			__this.GetIndicesXRange (xIndicesRange, xCoordinateCalculator);
		}
#pragma warning restore 0169

		static Delegate GetGetIndicesXRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler ()
		{
			// Same lazy, unlocked creation as the other handler methods.
			if (cb_getIndicesXRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ == null)
				cb_getIndicesXRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetIndicesXRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_);
			return cb_getIndicesXRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='getIndicesXRange' and count(parameter)=2 and parameter[1][@type='com.scichart.data.model.IndexRange'] and parameter[2][@type='com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator&lt;TX&gt;']]"
		[Register ("getIndicesXRange", "(Lcom/scichart/data/model/IndexRange;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V", "GetGetIndicesXRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler")]
		public override unsafe void GetIndicesXRange (global::SciChart.Data.Model.IndexRange xIndicesRange, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCoordinateCalculator)
		{
			// The range and calculator go to Java as references to the same Java objects the
			// caller holds. Any change Java makes to xIndicesRange is visible through the caller's
			// IndexRange afterwards.
			const string __id = "getIndicesXRange.(Lcom/scichart/data/model/IndexRange;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V";
			var __args = stackalloc JniArgumentValue [2];
			// A null range or calculator is passed as a null Java reference. Handling it is left
			// to the Java method.
			__args [0] = new JniArgumentValue ((xIndicesRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xIndicesRange).Handle);
			__args [1] = new JniArgumentValue ((xCoordinateCalculator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xCoordinateCalculator).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Both wrappers stay reachable until the call returns, because __args carries only
			// their raw handles.
			GC.KeepAlive (xIndicesRange);
			GC.KeepAlive (xCoordinateCalculator);
		}

		// Delegate cache for the Y-axis counterpart of getIndicesXRange.
		static Delegate cb_getIndicesYRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_;
#pragma warning disable 0169
		static void n_GetIndicesYRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_yIndicesRange, IntPtr native_yCoordinateCalculator)
		{
			// Mirrors the X callback: Java-owned handles are wrapped without taking ownership,
			// then forwarded to the managed method.
			global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.IndexRange yIndicesRange = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IndexRange> (native_yIndicesRange, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator yCoordinateCalculator = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_yCoordinateCalculator, JniHandleOwnership.DoNotTransfer);
			__this.GetIndicesYRange (yIndicesRange, yCoordinateCalculator);
		}
#pragma warning restore 0169

		// Lazy handler lookup for getIndicesYRange.
		static Delegate GetGetIndicesYRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler ()
		{
			if (cb_getIndicesYRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ == null)
				cb_getIndicesYRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetIndicesYRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_);
			return cb_getIndicesYRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='getIndicesYRange' and count(parameter)=2 and parameter[1][@type='com.scichart.data.model.IndexRange'] and parameter[2][@type='com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator&lt;TY&gt;']]"
		[Register ("getIndicesYRange", "(Lcom/scichart/data/model/IndexRange;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V", "GetGetIndicesYRange_Lcom_scichart_data_model_IndexRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Handler")]
		public override unsafe void GetIndicesYRange (global::SciChart.Data.Model.IndexRange yIndicesRange, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator yCoordinateCalculator)
		{
			// Same pattern as GetIndicesXRange, using the Y index range and Y coordinate
			// calculator.
			const string __id = "getIndicesYRange.(Lcom/scichart/data/model/IndexRange;Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;)V";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((yIndicesRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yIndicesRange).Handle);
			__args [1] = new JniArgumentValue ((yCoordinateCalculator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yCoordinateCalculator).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps both wrappers alive past the Java call.
			GC.KeepAlive (yIndicesRange);
			GC.KeepAlive (yCoordinateCalculator);
		}

		// Delegate cache for the getWindowedYRange overload that takes a coordinate calculator.
		static Delegate cb_getWindowedYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Z;
#pragma warning disable 0169
		// Returns the managed result to Java as a new local reference. A null range becomes a null
		// Java reference.
		static IntPtr n_GetWindowedYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_xCoordCalc, bool getPositiveRange)
		{
			global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCoordCalc = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (native_xCoordCalc, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetWindowedYRange (xCoordCalc, getPositiveRange));
		}
#pragma warning restore 0169

		// Lazy handler lookup for the calculator overload.
		static Delegate GetGetWindowedYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ZHandler ()
		{
			if (cb_getWindowedYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Z == null)
				cb_getWindowedYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetWindowedYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Z);
			return cb_getWindowedYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_Z;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='getWindowedYRange' and count(parameter)=2 and parameter[1][@type='com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator&lt;TX&gt;'] and parameter[2][@type='boolean']]"
		[Register ("getWindowedYRange", "(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Z)Lcom/scichart/data/model/IRange;", "GetGetWindowedYRange_Lcom_scichart_charting_numerics_coordinateCalculators_ICoordinateCalculator_ZHandler")]
		public override unsafe global::SciChart.Data.Model.IRange GetWindowedYRange (global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator xCoordCalc, bool getPositiveRange)
		{
			// Two overloads share the Java name getWindowedYRange and differ only in their JNI
			// signatures: this one takes an X coordinate calculator, the other an X IndexRange.
			// The __id must carry the full signature to pick the right one.
			const string __id = "getWindowedYRange.(Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;Z)Lcom/scichart/data/model/IRange;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((xCoordCalc == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xCoordCalc).Handle);
			// getPositiveRange crosses as a JNI boolean. Its meaning is decided by the Java
			// method.
			__args [1] = new JniArgumentValue (getPositiveRange);
			// The IRange result comes back as a local reference, which GetObject takes over. A
			// null Java result gives null.
			var __rm = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			// KeepAlive comes after the call because __args held only the calculator's raw handle.
			GC.KeepAlive (xCoordCalc);
			return __rm;
		}

		// Delegate cache for the getWindowedYRange overload that takes an IndexRange.
		static Delegate cb_getWindowedYRange_Lcom_scichart_data_model_IndexRange_Z;
#pragma warning disable 0169
		static IntPtr n_GetWindowedYRange_Lcom_scichart_data_model_IndexRange_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_xIndexRange, bool getPositiveRange)
		{
			global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.IndexRange xIndexRange = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IndexRange> (native_xIndexRange, JniHandleOwnership.DoNotTransfer);
			// Calls the managed IndexRange overload, so a C# override of that overload answers
			// Java.
			return JNIEnv.ToLocalJniHandle (__this.GetWindowedYRange (xIndexRange, getPositiveRange));
		}
#pragma warning restore 0169

		// Lazy handler lookup for the IndexRange overload.
		static Delegate GetGetWindowedYRange_Lcom_scichart_data_model_IndexRange_ZHandler ()
		{
			if (cb_getWindowedYRange_Lcom_scichart_data_model_IndexRange_Z == null)
				cb_getWindowedYRange_Lcom_scichart_data_model_IndexRange_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetWindowedYRange_Lcom_scichart_data_model_IndexRange_Z);
			return cb_getWindowedYRange_Lcom_scichart_data_model_IndexRange_Z;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='getWindowedYRange' and count(parameter)=2 and parameter[1][@type='com.scichart.data.model.IndexRange'] and parameter[2][@type='boolean']]"
		[Register ("getWindowedYRange", "(Lcom/scichart/data/model/IndexRange;Z)Lcom/scichart/data/model/IRange;", "GetGetWindowedYRange_Lcom_scichart_data_model_IndexRange_ZHandler")]
		public override unsafe global::SciChart.Data.Model.IRange GetWindowedYRange (global::SciChart.Data.Model.IndexRange xIndexRange, bool getPositiveRange)
		{
			// The IndexRange overload uses the same argument layout as the calculator version.
			// Only the first parameter's type, and so the signature, differs.
			const string __id = "getWindowedYRange.(Lcom/scichart/data/model/IndexRange;Z)Lcom/scichart/data/model/IRange;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((xIndexRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xIndexRange).Handle);
			__args [1] = new JniArgumentValue (getPositiveRange);
			var __rm = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the range wrapper alive until the Java call has returned.
			GC.KeepAlive (xIndexRange);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='getXIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getXIndex", "(I)I", "")]
		public unsafe int GetXIndex (int zIndex)
		{
			// Asks Java for the X index belonging to a single flat index, and GetYIndex gives the
			// Y part for the same zIndex. Registered with an empty handler and not virtual, so
			// Java never calls back into managed code for it.
			const string __id = "getXIndex.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (zIndex);
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
		}

		// Delegate cache for Java calls to getXValueAt that reach a managed override.
		static Delegate cb_getXValueAt_I;
#pragma warning disable 0169
		static IntPtr n_GetXValueAt_I (IntPtr jnienv, IntPtr native__this, int xIndex)
		{
			global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The axis value returned by the managed method goes back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.GetXValueAt (xIndex));
		}
#pragma warning restore 0169

		// Lazy handler lookup for getXValueAt.
		static Delegate GetGetXValueAt_IHandler ()
		{
			if (cb_getXValueAt_I == null)
				cb_getXValueAt_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetXValueAt_I);
			return cb_getXValueAt_I;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='getXValueAt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getXValueAt", "(I)Ljava/lang/Comparable;", "GetGetXValueAt_IHandler")]
		public virtual unsafe Java.Lang.Object GetXValueAt (int xIndex)
		{
			// Returns the X axis value at an index as a Comparable typed as Java.Lang.Object. The
			// value is computed entirely by the Java method.
			const string __id = "getXValueAt.(I)Ljava/lang/Comparable;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (xIndex);
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='getYIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getYIndex", "(I)I", "")]
		public unsafe int GetYIndex (int zIndex)
		{
			// The Y counterpart of GetXIndex, also answered directly by Java with no managed
			// callback.
			const string __id = "getYIndex.(I)I";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (zIndex);
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
		}

		// Delegate cache for Java calls to getYValueAt that reach a managed override.
		static Delegate cb_getYValueAt_I;
#pragma warning disable 0169
		static IntPtr n_GetYValueAt_I (IntPtr jnienv, IntPtr native__this, int yIndex)
		{
			global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Y index to the virtual GetYValueAt and hands the result back as a local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.GetYValueAt (yIndex));
		}
#pragma warning restore 0169

		static Delegate GetGetYValueAt_IHandler ()
		{
			if (cb_getYValueAt_I == null)
				cb_getYValueAt_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetYValueAt_I);
			return cb_getYValueAt_I;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='getYValueAt' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getYValueAt", "(I)Ljava/lang/Comparable;", "GetGetYValueAt_IHandler")]
		public virtual unsafe Java.Lang.Object GetYValueAt (int yIndex)
		{
			// Same as GetXValueAt for the Y axis. Out-of-range indices are handled, or rejected,
			// by Java.
			const string __id = "getYValueAt.(I)Ljava/lang/Comparable;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (yIndex);
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='getZIndex' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getZIndex", "(II)I", "")]
		public unsafe int GetZIndex (int xIndex, int yIndex)
		{
			// Takes an X and Y index pair and returns the single int index Java computes for it.
			// The same pair of indices addresses GetZValueAt and UpdateZAt.
			const string __id = "getZIndex.(II)I";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (xIndex);
			__args [1] = new JniArgumentValue (yIndex);
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
		}

		// Delegate cache for Java calls to getZValueAt that reach a managed override.
		static Delegate cb_getZValueAt_II;
#pragma warning disable 0169
		static IntPtr n_GetZValueAt_II (IntPtr jnienv, IntPtr native__this, int xIndex, int yIndex)
		{
			global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both int indices arrive by value. The returned Z value becomes a local reference for
			// the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.GetZValueAt (xIndex, yIndex));
		}
#pragma warning restore 0169

		// Lazy handler lookup for getZValueAt.
		static Delegate GetGetZValueAt_IIHandler ()
		{
			if (cb_getZValueAt_II == null)
				cb_getZValueAt_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetZValueAt_II);
			return cb_getZValueAt_II;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='getZValueAt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getZValueAt", "(II)Ljava/lang/Comparable;", "GetGetZValueAt_IIHandler")]
		public virtual unsafe Java.Lang.Object GetZValueAt (int xIndex, int yIndex)
		{
			// Virtual, like the other value getters, so a C# subclass can override it and Java
			// callers reach that override through n_GetZValueAt_II.
			const string __id = "getZValueAt.(II)Ljava/lang/Comparable;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (xIndex);
			__args [1] = new JniArgumentValue (yIndex);
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='setStartX' and count(parameter)=1 and parameter[1][@type='TX']]"
		[Register ("setStartX", "(Ljava/lang/Comparable;)V", "")]
		public unsafe void SetStartX (Java.Lang.IComparable startX)
		{
			// The parameter is IComparable, but it is cast to Java.Lang.Object to read its Handle.
			// A C# class that implements the interface without deriving from Java.Lang.Object
			// therefore throws InvalidCastException here.
			const string __id = "setStartX.(Ljava/lang/Comparable;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((startX == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startX).Handle);
			try {
				// The call is nonvirtual and the method is registered with an empty handler, so
				// neither a Java subclass nor managed code can intercept this setter.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive in finally holds the argument's wrapper until Java is done with its
				// handle, even if the call throws.
				GC.KeepAlive (startX);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='setStartY' and count(parameter)=1 and parameter[1][@type='TY']]"
		[Register ("setStartY", "(Ljava/lang/Comparable;)V", "")]
		public unsafe void SetStartY (Java.Lang.IComparable startY)
		{
			// Same cast rule as SetStartX: startY must be a Java-backed object.
			const string __id = "setStartY.(Ljava/lang/Comparable;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((startY == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startY).Handle);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (startY);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='setStepX' and count(parameter)=1 and parameter[1][@type='TX']]"
		[Register ("setStepX", "(Ljava/lang/Comparable;)V", "")]
		public unsafe void SetStepX (Java.Lang.IComparable stepX)
		{
			// Same cast and call pattern as SetStartX, for the X step value.
			const string __id = "setStepX.(Ljava/lang/Comparable;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((stepX == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stepX).Handle);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (stepX);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='setStepY' and count(parameter)=1 and parameter[1][@type='TY']]"
		[Register ("setStepY", "(Ljava/lang/Comparable;)V", "")]
		public unsafe void SetStepY (Java.Lang.IComparable stepY)
		{
			// Same pattern for the Y step value.
			const string __id = "setStepY.(Ljava/lang/Comparable;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((stepY == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stepY).Handle);
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (stepY);
			}
		}

		// Delegate cache for the updateRangeZAt overload that takes an IValues object.
		static Delegate cb_updateRangeZAt_IILcom_scichart_core_model_IValues_;
#pragma warning disable 0169
		static void n_UpdateRangeZAt_IILcom_scichart_core_model_IValues_ (IntPtr jnienv, IntPtr native__this, int xIndex, int yIndex, IntPtr native_values)
		{
			global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The IValues handle is wrapped without ownership and passed to the managed override.
			global::SciChart.Core.Model.IValues values = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_values, JniHandleOwnership.DoNotTransfer);
			__this.UpdateRangeZAt (xIndex, yIndex, values);
		}
#pragma warning restore 0169

		// Lazy handler lookup for the IValues overload.
		static Delegate GetUpdateRangeZAt_IILcom_scichart_core_model_IValues_Handler ()
		{
			if (cb_updateRangeZAt_IILcom_scichart_core_model_IValues_ == null)
				cb_updateRangeZAt_IILcom_scichart_core_model_IValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_UpdateRangeZAt_IILcom_scichart_core_model_IValues_);
			return cb_updateRangeZAt_IILcom_scichart_core_model_IValues_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='updateRangeZAt' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.scichart.core.model.IValues&lt;TZ&gt;']]"
		[Register ("updateRangeZAt", "(IILcom/scichart/core/model/IValues;)V", "GetUpdateRangeZAt_IILcom_scichart_core_model_IValues_Handler")]
		public virtual unsafe void UpdateRangeZAt (int xIndex, int yIndex, global::SciChart.Core.Model.IValues values)
		{
			// Three updateRangeZAt overloads share one Java name and differ by the type of values:
			// IValues here, java.util.List and a Comparable array below. This one passes the
			// IValues object by reference, not copied, so Java reads its current contents.
			const string __id = "updateRangeZAt.(IILcom/scichart/core/model/IValues;)V";
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (xIndex);
			__args [1] = new JniArgumentValue (yIndex);
			__args [2] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the IValues wrapper alive until the Java call has finished.
			GC.KeepAlive (values);
		}

		// Delegate cache for the java.util.List overload of updateRangeZAt.
		static Delegate cb_updateRangeZAt_IILjava_util_List_;
#pragma warning disable 0169
		static void n_UpdateRangeZAt_IILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int xIndex, int yIndex, IntPtr native_values)
		{
			global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList.FromJniHandle wraps the incoming java.util.List as a managed IList without
			// copying. The managed override therefore works on Java's own list.
			global::System.Collections.IList values = global::Android.Runtime.JavaList.FromJniHandle (native_values, JniHandleOwnership.DoNotTransfer);
			__this.UpdateRangeZAt (xIndex, yIndex, values);
		}
#pragma warning restore 0169

		// Lazy handler lookup for the List overload.
		static Delegate GetUpdateRangeZAt_IILjava_util_List_Handler ()
		{
			if (cb_updateRangeZAt_IILjava_util_List_ == null)
				cb_updateRangeZAt_IILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_UpdateRangeZAt_IILjava_util_List_);
			return cb_updateRangeZAt_IILjava_util_List_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='updateRangeZAt' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List&lt;TZ&gt;']]"
		[Register ("updateRangeZAt", "(IILjava/util/List;)V", "GetUpdateRangeZAt_IILjava_util_List_Handler")]
		public virtual unsafe void UpdateRangeZAt (int xIndex, int yIndex, global::System.Collections.IList values)
		{
			// Makes a local java.util.List reference from the IList. A JavaList passes its own
			// Java list, while any other IList is copied into a new Java list, so Java edits to
			// that copy do not reach the caller's list.
			const string __id = "updateRangeZAt.(IILjava/util/List;)V";
			IntPtr native_values = global::Android.Runtime.JavaList.ToLocalJniHandle (values);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (xIndex);
				__args [1] = new JniArgumentValue (yIndex);
				__args [2] = new JniArgumentValue (native_values);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Released in finally so an exception from Java does not leak the local list
				// reference.
				JNIEnv.DeleteLocalRef (native_values);
				GC.KeepAlive (values);
			}
		}

		// Delegate cache for the array overload of updateRangeZAt.
		static Delegate cb_updateRangeZAt_IIarrayLjava_lang_Comparable_;
#pragma warning disable 0169
		static void n_UpdateRangeZAt_IIarrayLjava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, int xIndex, int yIndex, IntPtr native_values)
		{
			global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetArray copies the Java array into a new managed array of peers. The managed
			// override works on that copy.
			Java.Lang.Object[] values = (Java.Lang.Object[]) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (Java.Lang.Object));
			__this.UpdateRangeZAt (xIndex, yIndex, values);
			// Copies the elements back into the Java array after the override returns, so element
			// changes reach the Java caller. This is skipped when Java passed null and GetArray
			// gave null.
			if (values != null)
				JNIEnv.CopyArray (values, native_values);
		}
#pragma warning restore 0169

		// Lazy handler lookup for the array overload.
		static Delegate GetUpdateRangeZAt_IIarrayLjava_lang_Comparable_Handler ()
		{
			if (cb_updateRangeZAt_IIarrayLjava_lang_Comparable_ == null)
				cb_updateRangeZAt_IIarrayLjava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_UpdateRangeZAt_IIarrayLjava_lang_Comparable_);
			return cb_updateRangeZAt_IIarrayLjava_lang_Comparable_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='updateRangeZAt' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='TZ[]']]"
		[Register ("updateRangeZAt", "(II[Ljava/lang/Comparable;)V", "GetUpdateRangeZAt_IIarrayLjava_lang_Comparable_Handler")]
		public virtual unsafe void UpdateRangeZAt (int xIndex, int yIndex, Java.Lang.Object[] values)
		{
			const string __id = "updateRangeZAt.(II[Ljava/lang/Comparable;)V";
			// NewArray builds a Java array holding references to the managed elements, or
			// IntPtr.Zero for a null array.
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (xIndex);
				__args [1] = new JniArgumentValue (yIndex);
				__args [2] = new JniArgumentValue (native_values);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The copy-back runs only for a non-null array. If Java replaces element 2 with a
				// new object, CopyArray makes values[2] a wrapper for that object afterwards. With
				// null there is no array to update and no local reference to delete.
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
					GC.KeepAlive (values);
				}
			}
		}

		// Delegate cache for Java calls to updateXRange that reach a managed override.
		static Delegate cb_updateXRange_Lcom_scichart_data_model_IRange_;
#pragma warning disable 0169
		static void n_UpdateXRange_Lcom_scichart_data_model_IRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xRange)
		{
			global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.IRange xRange = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_xRange, JniHandleOwnership.DoNotTransfer);
			// Calls the protected managed UpdateXRange, so a C# subclass override runs when Java
			// invokes this hook.
			__this.UpdateXRange (xRange);
		}
#pragma warning restore 0169

		// Lazy handler lookup for updateXRange.
		static Delegate GetUpdateXRange_Lcom_scichart_data_model_IRange_Handler ()
		{
			if (cb_updateXRange_Lcom_scichart_data_model_IRange_ == null)
				cb_updateXRange_Lcom_scichart_data_model_IRange_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateXRange_Lcom_scichart_data_model_IRange_);
			return cb_updateXRange_Lcom_scichart_data_model_IRange_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='updateXRange' and count(parameter)=1 and parameter[1][@type='com.scichart.data.model.IRange&lt;TX&gt;']]"
		[Register ("updateXRange", "(Lcom/scichart/data/model/IRange;)V", "GetUpdateXRange_Lcom_scichart_data_model_IRange_Handler")]
		protected override unsafe void UpdateXRange (global::SciChart.Data.Model.IRange xRange)
		{
			// Protected override of the base series hook. It forwards the X range to Java through
			// a virtual invoke, so a Java subclass override of updateXRange is honoured.
			const string __id = "updateXRange.(Lcom/scichart/data/model/IRange;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((xRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xRange).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the range wrapper alive past the Java call.
			GC.KeepAlive (xRange);
		}

		// Delegate cache for Java calls to updateYRange that reach a managed override.
		static Delegate cb_updateYRange_Lcom_scichart_data_model_IRange_;
#pragma warning disable 0169
		static void n_UpdateYRange_Lcom_scichart_data_model_IRange_ (IntPtr jnienv, IntPtr native__this, IntPtr native_yRange)
		{
			global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.IRange yRange = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (native_yRange, JniHandleOwnership.DoNotTransfer);
			// Y-axis counterpart of the updateXRange callback.
			__this.UpdateYRange (yRange);
		}
#pragma warning restore 0169

		// Lazy handler lookup for updateYRange.
		static Delegate GetUpdateYRange_Lcom_scichart_data_model_IRange_Handler ()
		{
			if (cb_updateYRange_Lcom_scichart_data_model_IRange_ == null)
				cb_updateYRange_Lcom_scichart_data_model_IRange_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateYRange_Lcom_scichart_data_model_IRange_);
			return cb_updateYRange_Lcom_scichart_data_model_IRange_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='updateYRange' and count(parameter)=1 and parameter[1][@type='com.scichart.data.model.IRange&lt;TY&gt;']]"
		[Register ("updateYRange", "(Lcom/scichart/data/model/IRange;)V", "GetUpdateYRange_Lcom_scichart_data_model_IRange_Handler")]
		protected override unsafe void UpdateYRange (global::SciChart.Data.Model.IRange yRange)
		{
			// Same forwarding as UpdateXRange, for the Y range.
			const string __id = "updateYRange.(Lcom/scichart/data/model/IRange;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((yRange == null) ? IntPtr.Zero : ((global::Java.Lang.Object) yRange).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (yRange);
		}

		// Delegate cache for Java calls to updateZAt that reach a managed override.
		static Delegate cb_updateZAt_IILjava_lang_Comparable_;
#pragma warning disable 0169
		static void n_UpdateZAt_IILjava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, int xIndex, int yIndex, IntPtr native_value)
		{
			global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object value = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			// Passes the cell indices and the wrapped Z value to the virtual UpdateZAt.
			__this.UpdateZAt (xIndex, yIndex, value);
		}
#pragma warning restore 0169

		// Lazy handler lookup for updateZAt.
		static Delegate GetUpdateZAt_IILjava_lang_Comparable_Handler ()
		{
			if (cb_updateZAt_IILjava_lang_Comparable_ == null)
				cb_updateZAt_IILjava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_UpdateZAt_IILjava_lang_Comparable_);
			return cb_updateZAt_IILjava_lang_Comparable_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='updateZAt' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='TZ']]"
		[Register ("updateZAt", "(IILjava/lang/Comparable;)V", "GetUpdateZAt_IILjava_lang_Comparable_Handler")]
		public virtual unsafe void UpdateZAt (int xIndex, int yIndex, Java.Lang.Object value)
		{
			const string __id = "updateZAt.(IILjava/lang/Comparable;)V";
			// Uses ToLocalJniHandle rather than reading Handle, so this method owns a new local
			// reference that the finally block deletes. A null value becomes a null Java
			// reference.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (xIndex);
				__args [1] = new JniArgumentValue (yIndex);
				__args [2] = new JniArgumentValue (native_value);
				// The cell is chosen by the same X and Y index pair that GetZValueAt reads.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted in finally so a Java exception does not leak the reference.
				JNIEnv.DeleteLocalRef (native_value);
				GC.KeepAlive (value);
			}
		}

		// Delegate cache for the updateZValues overload taking IValues.
		static Delegate cb_updateZValues_Lcom_scichart_core_model_IValues_;
#pragma warning disable 0169
		static void n_UpdateZValues_Lcom_scichart_core_model_IValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_values)
		{
			global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Core.Model.IValues values = global::Java.Lang.Object.GetObject<global::SciChart.Core.Model.IValues> (native_values, JniHandleOwnership.DoNotTransfer);
			// Forwards the wrapped IValues to the managed override without taking ownership of the
			// handle.
			__this.UpdateZValues (values);
		}
#pragma warning restore 0169

		// Lazy handler lookup for the IValues overload.
		static Delegate GetUpdateZValues_Lcom_scichart_core_model_IValues_Handler ()
		{
			if (cb_updateZValues_Lcom_scichart_core_model_IValues_ == null)
				cb_updateZValues_Lcom_scichart_core_model_IValues_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateZValues_Lcom_scichart_core_model_IValues_);
			return cb_updateZValues_Lcom_scichart_core_model_IValues_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='updateZValues' and count(parameter)=1 and parameter[1][@type='com.scichart.core.model.IValues&lt;TZ&gt;']]"
		[Register ("updateZValues", "(Lcom/scichart/core/model/IValues;)V", "GetUpdateZValues_Lcom_scichart_core_model_IValues_Handler")]
		public virtual unsafe void UpdateZValues (global::SciChart.Core.Model.IValues values)
		{
			// Passes the whole IValues object to Java by reference. Like updateRangeZAt, three
			// overloads share this name and differ only by the JNI signature of values.
			const string __id = "updateZValues.(Lcom/scichart/core/model/IValues;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the IValues wrapper alive until Java returns.
			GC.KeepAlive (values);
		}

		// Delegate cache for the java.util.List overload of updateZValues.
		static Delegate cb_updateZValues_Ljava_util_List_;
#pragma warning disable 0169
		static void n_UpdateZValues_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_values)
		{
			global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list without copying, as in the List callback of updateRangeZAt.
			global::System.Collections.IList values = global::Android.Runtime.JavaList.FromJniHandle (native_values, JniHandleOwnership.DoNotTransfer);
			__this.UpdateZValues (values);
		}
#pragma warning restore 0169

		// Lazy handler lookup for the List overload.
		static Delegate GetUpdateZValues_Ljava_util_List_Handler ()
		{
			if (cb_updateZValues_Ljava_util_List_ == null)
				cb_updateZValues_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateZValues_Ljava_util_List_);
			return cb_updateZValues_Ljava_util_List_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='updateZValues' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;TZ&gt;']]"
		[Register ("updateZValues", "(Ljava/util/List;)V", "GetUpdateZValues_Ljava_util_List_Handler")]
		public virtual unsafe void UpdateZValues (global::System.Collections.IList values)
		{
			const string __id = "updateZValues.(Ljava/util/List;)V";
			// A non-JavaList IList is copied into a new Java list, so Java sees a snapshot of the
			// caller's list taken at this point.
			IntPtr native_values = global::Android.Runtime.JavaList.ToLocalJniHandle (values);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_values);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the local list reference whether or not Java threw.
				JNIEnv.DeleteLocalRef (native_values);
				GC.KeepAlive (values);
			}
		}

		// Delegate cache for the array overload of updateZValues.
		static Delegate cb_updateZValues_arrayLjava_lang_Comparable_;
#pragma warning disable 0169
		static void n_UpdateZValues_arrayLjava_lang_Comparable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_values)
		{
			global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Model.DataSeries.UniformHeatmapDataSeries> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object[] values = (Java.Lang.Object[]) JNIEnv.GetArray (native_values, JniHandleOwnership.DoNotTransfer, typeof (Java.Lang.Object));
			__this.UpdateZValues (values);
			if (values != null)
				JNIEnv.CopyArray (values, native_values);
		}
#pragma warning restore 0169

		// Lazy handler lookup for the array overload.
		static Delegate GetUpdateZValues_arrayLjava_lang_Comparable_Handler ()
		{
			if (cb_updateZValues_arrayLjava_lang_Comparable_ == null)
				cb_updateZValues_arrayLjava_lang_Comparable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateZValues_arrayLjava_lang_Comparable_);
			return cb_updateZValues_arrayLjava_lang_Comparable_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.model.dataSeries']/class[@name='UniformHeatmapDataSeries']/method[@name='updateZValues' and count(parameter)=1 and parameter[1][@type='TZ[]']]"
		[Register ("updateZValues", "([Ljava/lang/Comparable;)V", "GetUpdateZValues_arrayLjava_lang_Comparable_Handler")]
		public virtual unsafe void UpdateZValues (Java.Lang.Object[] values)
		{
			const string __id = "updateZValues.([Ljava/lang/Comparable;)V";
			// Builds a Java array mirroring values, or IntPtr.Zero for null, which Java receives
			// as a null array.
			IntPtr native_values = JNIEnv.NewArray (values);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_values);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// As in the array overload of UpdateRangeZAt, changes Java makes to array elements
				// are copied back into values. The local array reference is released only when one
				// was created.
				if (values != null) {
					JNIEnv.CopyArray (native_values, values);
					JNIEnv.DeleteLocalRef (native_values);
					GC.KeepAlive (values);
				}
			}
		}

		// The single static peer table for the Java class. It is created with the JNI class name
		// and this managed type, and every call into Java in this class uses it to find and cache
		// method and field IDs. The class name must match the one in the class's Register
		// attribute.
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/model/dataSeries/UniformHeatmapDataSeries", typeof (UniformHeatmapDataSeries));
	}
}
