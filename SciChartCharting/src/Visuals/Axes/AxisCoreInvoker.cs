/*
 * Wraps a Java object whose declared type is the abstract AxisCore class so that it can be used
 * from C#. Every abstract member is sent through JNI to the Java object, which means the Java
 * class's own implementation does the work. All calls share the static _members table, which looks
 * up each JNI method from its "name.descriptor" key. Results come back as local references; the
 * wrapper takes ownership of them and turns them into managed peers. Nothing is computed on the
 * managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Axes {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/axes/AxisCore", DoNotGenerateAcw=true)]
	internal class AxisCoreInvoker : global::SciChart.Charting.Visuals.Axes.AxisCore {

		/// <summary>
		/// Wraps an existing Java reference, and transfer decides whether this wrapper takes
		/// ownership of it; no new Java object is created here.
		/// </summary>
		public AxisCoreInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returns the shared AxisCore member table, so every member lookup below resolves against
		/// the Java AxisCore class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is AxisCoreInvoker.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		//	protected abstract java.lang.Class getType();
		protected override unsafe global::Java.Lang.Class Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='getType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getType", "()Ljava/lang/Class;", "GetGetTypeHandler")]
			get {
				// InvokeAbstractObjectMethod makes a virtual JNI call, so the Java subclass's
				// getType runs; TransferLocalRef hands the returned local reference to the
				// wrapper, which releases it once the managed peer exists.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getType.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		//	protected abstract java.lang.Class getVisibleRangeType();
		protected override unsafe global::Java.Lang.Class VisibleRangeType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='getVisibleRangeType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVisibleRangeType", "()Ljava/lang/Class;", "GetGetVisibleRangeTypeHandler")]
			get {
				// This works the same way as Type, but calls getVisibleRangeType on the Java
				// object.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getVisibleRangeType.()Ljava/lang/Class;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='invalidateElement' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("invalidateElement", "(Z)V", "GetInvalidateElement_ZHandler")]
		public override unsafe void InvalidateElement (bool isAxisDirty)
		{
			// The argument array lives on the stack only for this call, so no heap allocation or
			// cleanup is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isAxisDirty);
			// The descriptor "(Z)V" means one Java boolean argument and no return value, and it
			// must match the Java method exactly or the lookup fails.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("invalidateElement.(Z)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='recreateCalculator' and count(parameter)=0]"
		[global::Android.Runtime.Register ("recreateCalculator", "()V", "GetRecreateCalculatorHandler")]
		protected override unsafe void RecreateCalculator ()
		{
			// No arguments are passed, so the argument pointer is null.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("recreateCalculator.()V", this, null);
		}

		public unsafe override string AxisId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='getAxisId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAxisId", "()Ljava/lang/String;", "GetGetAxisIdHandler")]
			get {
				// JNIEnv.GetString copies the Java string into a .NET string and releases the
				// returned local reference because of TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAxisId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='setAxisId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setAxisId", "(Ljava/lang/String;)V", "GetSetAxisId_Ljava_lang_String_Handler")]
			set {
				// Creates a Java string as a local reference, which must be deleted once the call
				// returns.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setAxisId.(Ljava/lang/String;)V", this, __args);
				} finally {
					// This runs even if setAxisId throws, so the local reference is always freed.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public unsafe override global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator CurrentCoordinateCalculator {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='getCurrentCoordinateCalculator' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentCoordinateCalculator", "()Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;", "GetGetCurrentCoordinateCalculatorHandler")]
			get {
				// The returned Java object is wrapped as an ICoordinateCalculator peer.
				return global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getCurrentCoordinateCalculator.()Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This property calls the no-argument getDataRange, while GetDataRange(bool) calls the
		/// overload that takes a boolean, and the two are separate Java methods.
		/// </summary>
		public unsafe override global::SciChart.Data.Model.IRange DataRange {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='getDataRange' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDataRange", "()Lcom/scichart/data/model/IRange;", "GetGetDataRangeHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getDataRange.()Lcom/scichart/data/model/IRange;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe override global::SciChart.Data.Model.IRange MaximumRange {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='getMaximumRange' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getMaximumRange", "()Lcom/scichart/data/model/IRange;", "GetGetMaximumRangeHandler")]
			get {
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMaximumRange.()Lcom/scichart/data/model/IRange;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe override int Visibility {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='getVisibility' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVisibility", "()I", "GetGetVisibilityHandler")]
			get {
				// A primitive int comes back directly, with no reference to wrap or release.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getVisibility.()I", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='setVisibility' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setVisibility", "(I)V", "GetSetVisibility_IHandler")]
			set {
				// The int is passed by value in a single JNI argument slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setVisibility.(I)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='createCoordinateCalculatorFrom' and count(parameter)=1 and parameter[1][@type='com.scichart.data.model.IRange']]"
		[global::Android.Runtime.Register ("createCoordinateCalculatorFrom", "(Lcom/scichart/data/model/IRange;)Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;", "GetCreateCoordinateCalculatorFrom_Lcom_scichart_data_model_IRange_Handler")]
		public override unsafe global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator CreateCoordinateCalculatorFrom (global::SciChart.Data.Model.IRange visibleRange)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null range is passed to Java as a null reference (IntPtr.Zero); otherwise the
			// peer's handle is passed.
			__args [0] = new JniArgumentValue (visibleRange == null ? IntPtr.Zero : ((global::Java.Lang.Object) visibleRange).Handle);
			global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator __ret = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> (_members.InstanceMethods.InvokeAbstractObjectMethod ("createCoordinateCalculatorFrom.(Lcom/scichart/data/model/IRange;)Lcom/scichart/charting/numerics/coordinateCalculators/ICoordinateCalculator;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps visibleRange reachable until the JNI call has finished, so its handle cannot
			// be released while Java is still using it.
			GC.KeepAlive (visibleRange);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='getDataRange' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("getDataRange", "(Z)Lcom/scichart/data/model/IRange;", "GetGetDataRange_ZHandler")]
		public override unsafe global::SciChart.Data.Model.IRange GetDataRange (bool forceCacheUpdate)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (forceCacheUpdate);
			// The flag is forwarded unchanged to the Java getDataRange(boolean) overload.
			return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getDataRange.(Z)Lcom/scichart/data/model/IRange;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes']/class[@name='AxisCore']/method[@name='getMaximumRange' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("getMaximumRange", "(Z)Lcom/scichart/data/model/IRange;", "GetGetMaximumRange_ZHandler")]
		public override unsafe global::SciChart.Data.Model.IRange GetMaximumRange (bool forceCacheUpdate)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (forceCacheUpdate);
			// This mirrors GetDataRange, but calls the getMaximumRange(boolean) overload.
			return global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IRange> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMaximumRange.(Z)Lcom/scichart/data/model/IRange;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The member table is keyed by the Java class name and the managed invoker type, and the
		/// method lookups for every member above go through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/scichart/charting/visuals/axes/AxisCore", typeof (AxisCoreInvoker));
	}
}
