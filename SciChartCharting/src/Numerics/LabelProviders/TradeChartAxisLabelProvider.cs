/*
 * Binds a concrete Java label provider for trade-chart date axes, a subclass of
 * CategoryLabelProviderBase, to managed code. Its constructors create the Java object either with
 * no arguments or with a label formatter. It overrides the base data-to-index and index-to-data
 * hooks. It fills the abstract bar-time-frame hook by narrowing the axis to CategoryDateAxis and
 * calling a typed overload that reaches the Java updateBarTimeFrame(CategoryDateAxis, ...). Cached
 * handler delegates let Java call back into managed overrides, every Java call resolves through
 * this class's own _members table, and GC.KeepAlive holds argument wrappers until calls return.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Numerics.LabelProviders {
	/// <summary>
	/// The Java class name maps instances of that Java class to this managed type; DoNotGenerateAcw
	/// means no Android callable wrapper is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/scichart/charting/numerics/labelProviders/TradeChartAxisLabelProvider", DoNotGenerateAcw=true)]
	public class TradeChartAxisLabelProvider : global::SciChart.Charting.Numerics.LabelProviders.CategoryLabelProviderBase {
		/// <summary>
		/// This class's own handler caches, separate from the base class's private fields; the
		/// third is keyed to the CategoryDateAxis signature, not CategoryAxisBase.
		/// </summary>
		static Delegate cb_transformDataToIndexInternal_DLcom_scichart_data_numerics_SearchMode_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_;
		static Delegate cb_transformIndexToDataInternal_ILcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_;
		static Delegate cb_updateBarTimeFrame_Lcom_scichart_charting_visuals_axes_CategoryDateAxis_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_;

		/// <summary>
		/// Implements the base abstract hook. The cast makes overload resolution pick the more
		/// specific typed overload below; without it, the call would bind to this method and
		/// recurse. A null axis passes through as null, while a non-CategoryDateAxis peer throws
		/// InvalidCastException.
		/// </summary>
		protected override double UpdateBarTimeFrame (global::Java.Lang.Object axis, global::SciChart.Data.Model.ISmartList baseXValues, global::SciChart.Data.Numerics.Math.IMath math)
		{
			return UpdateBarTimeFrame ((global::SciChart.Charting.Visuals.Axes.CategoryDateAxis) axis, baseXValues, math);
		}
		/// <summary>
		/// JNI handle of the TradeChartAxisLabelProvider Java class; 'new' hides the base version.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Directs Java.Interop's method lookups to this class's table instead of the base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report this class's Java class and managed type from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor: it wraps a handle that already exists, and transfer decides
		/// whether the wrapper owns it.
		/// </summary>
		protected TradeChartAxisLabelProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='TradeChartAxisLabelProvider']/constructor[@name='TradeChartAxisLabelProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TradeChartAxisLabelProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when a Java object is already bound, so activation by Java does not create a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			// Signature of the Java no-argument constructor; null replaces the argument array.
			const string __id = "()V";

			// The base constructor got IntPtr.Zero and created nothing, so the Java object is made
			// here for GetType(), letting subclasses map to their own Java type. SetHandle takes
			// the new local reference before FinishCreateInstance runs the constructor.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='TradeChartAxisLabelProvider']/constructor[@name='TradeChartAxisLabelProvider' and count(parameter)=1 and parameter[1][@type='com.scichart.charting.numerics.labelProviders.ILabelFormatter']]"
		[Register (".ctor", "(Lcom/scichart/charting/numerics/labelProviders/ILabelFormatter;)V", "")]
		public unsafe TradeChartAxisLabelProvider (SciChart.Charting.Numerics.LabelProviders.ILabelFormatter? labelFormatter) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Selects the Java constructor taking only an ILabelFormatter; a null formatter goes
			// as IntPtr.Zero.
			const string __id = "(Lcom/scichart/charting/numerics/labelProviders/ILabelFormatter;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((labelFormatter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelFormatter).Handle);
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the formatter wrapper reachable until the Java constructor finishes, so its
			// handle stays valid while Java reads it.
			GC.KeepAlive (labelFormatter);
		}

		/// <summary>
		/// Builds once the delegate that lets Java reach this class's TransformDataToIndexInternal.
		/// </summary>
		static Delegate GetTransformDataToIndexInternal_DLcom_scichart_data_numerics_SearchMode_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_Handler ()
		{
			if (cb_transformDataToIndexInternal_DLcom_scichart_data_numerics_SearchMode_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_ == null)
				cb_transformDataToIndexInternal_DLcom_scichart_data_numerics_SearchMode_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr, IntPtr, IntPtr, int>) n_TransformDataToIndexInternal_DLcom_scichart_data_numerics_SearchMode_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_);
			return cb_transformDataToIndexInternal_DLcom_scichart_data_numerics_SearchMode_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_;
		}

		/// <summary>
		/// Resolves the TradeChartAxisLabelProvider peer and wraps argument handles without owning
		/// them. It then calls the virtual method, so a further managed override still wins.
		/// </summary>
		static int n_TransformDataToIndexInternal_DLcom_scichart_data_numerics_SearchMode_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_ (IntPtr jnienv, IntPtr native__this, double dataValue, IntPtr native_mode, IntPtr native_xValues, IntPtr native_xMath)
		{
			global::SciChart.Charting.Numerics.LabelProviders.TradeChartAxisLabelProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.TradeChartAxisLabelProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Data.Numerics.SearchMode? mode = global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.SearchMode> (native_mode, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.ISmartList? xValues = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISmartList> (native_xValues, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Numerics.Math.IMath? xMath = global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.Math.IMath> (native_xMath, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.TransformDataToIndexInternal (dataValue, mode!, xValues!, xMath!);
			return __ret;
		}
		[global::Android.Runtime.Register ("transformDataToIndexInternal", "(DLcom/scichart/data/numerics/SearchMode;Lcom/scichart/data/model/ISmartList;Lcom/scichart/data/numerics/math/IMath;)I", "GetTransformDataToIndexInternal_DLcom_scichart_data_numerics_SearchMode_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Comparable<T>"})]
		protected override unsafe int TransformDataToIndexInternal (double dataValue, global::SciChart.Data.Numerics.SearchMode mode, global::SciChart.Data.Model.ISmartList xValues, global::SciChart.Data.Numerics.Math.IMath xMath)
		{
			// Resolves the method ID through this class's _members, so it binds to the
			// TradeChartAxisLabelProvider Java class; the double goes by value.
			const string __id = "transformDataToIndexInternal.(DLcom/scichart/data/numerics/SearchMode;Lcom/scichart/data/model/ISmartList;Lcom/scichart/data/numerics/math/IMath;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (dataValue);
			__args [1] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
			__args [2] = new JniArgumentValue ((xValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xValues).Handle);
			__args [3] = new JniArgumentValue ((xMath == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xMath).Handle);
			int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			// Without these calls, the collector could reclaim a wrapper once its Handle was read
			// and release the reference Java is still using.
			GC.KeepAlive (mode);
			GC.KeepAlive (xValues);
			GC.KeepAlive (xMath);
			return __rm;
		}

		/// <summary>
		/// Cached builder for the index-to-data callback: environment, this, int and two handles,
		/// returning double.
		/// </summary>
		static Delegate GetTransformIndexToDataInternal_ILcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_Handler ()
		{
			if (cb_transformIndexToDataInternal_ILcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_ == null)
				cb_transformIndexToDataInternal_ILcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, double>) n_TransformIndexToDataInternal_ILcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_);
			return cb_transformIndexToDataInternal_ILcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_;
		}

		/// <summary>
		/// Java-to-managed entry for index-to-data on this class; null Java arguments arrive as
		/// null managed values.
		/// </summary>
		static double n_TransformIndexToDataInternal_ILcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_xValues, IntPtr native_xMath)
		{
			global::SciChart.Charting.Numerics.LabelProviders.TradeChartAxisLabelProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.TradeChartAxisLabelProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Data.Model.ISmartList? xValues = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISmartList> (native_xValues, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Numerics.Math.IMath? xMath = global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.Math.IMath> (native_xMath, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.TransformIndexToDataInternal (index, xValues!, xMath!);
			return __ret;
		}
		[global::Android.Runtime.Register ("transformIndexToDataInternal", "(ILcom/scichart/data/model/ISmartList;Lcom/scichart/data/numerics/math/IMath;)D", "GetTransformIndexToDataInternal_ILcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends java.lang.Comparable<T>"})]
		protected override unsafe double TransformIndexToDataInternal (int index, global::SciChart.Data.Model.ISmartList xValues, global::SciChart.Data.Numerics.Math.IMath xMath)
		{
			// Converts an index to its data value as a double through this class's Java method;
			// the int goes by value.
			const string __id = "transformIndexToDataInternal.(ILcom/scichart/data/model/ISmartList;Lcom/scichart/data/numerics/math/IMath;)D";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue ((xValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xValues).Handle);
			__args [2] = new JniArgumentValue ((xMath == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xMath).Handle);
			double __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
			// Holds both wrappers past the call so their handles stay valid while Java runs.
			GC.KeepAlive (xValues);
			GC.KeepAlive (xMath);
			return __rm;
		}

		/// <summary>
		/// Keyed to the CategoryDateAxis signature, which is a different Java method from the base
		/// class's CategoryAxisBase updateBarTimeFrame.
		/// </summary>
		static Delegate GetUpdateBarTimeFrame_Lcom_scichart_charting_visuals_axes_CategoryDateAxis_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_Handler ()
		{
			if (cb_updateBarTimeFrame_Lcom_scichart_charting_visuals_axes_CategoryDateAxis_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_ == null)
				cb_updateBarTimeFrame_Lcom_scichart_charting_visuals_axes_CategoryDateAxis_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, double>) n_UpdateBarTimeFrame_Lcom_scichart_charting_visuals_axes_CategoryDateAxis_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_);
			return cb_updateBarTimeFrame_Lcom_scichart_charting_visuals_axes_CategoryDateAxis_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_;
		}

		/// <summary>
		/// The axis handle is wrapped directly as a CategoryDateAxis, so this entry calls the typed
		/// overload without the cast in the abstract override.
		/// </summary>
		static double n_UpdateBarTimeFrame_Lcom_scichart_charting_visuals_axes_CategoryDateAxis_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axis, IntPtr native_baseXValues, IntPtr native_math)
		{
			global::SciChart.Charting.Numerics.LabelProviders.TradeChartAxisLabelProvider __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.TradeChartAxisLabelProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Charting.Visuals.Axes.CategoryDateAxis? axis = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Visuals.Axes.CategoryDateAxis> (native_axis, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.ISmartList? baseXValues = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISmartList> (native_baseXValues, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Numerics.Math.IMath? math = global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.Math.IMath> (native_math, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.UpdateBarTimeFrame (axis!, baseXValues!, math!);
			return __ret;
		}
		[global::Android.Runtime.Register ("updateBarTimeFrame", "(Lcom/scichart/charting/visuals/axes/CategoryDateAxis;Lcom/scichart/data/model/ISmartList;Lcom/scichart/data/numerics/math/IMath;)D", "GetUpdateBarTimeFrame_Lcom_scichart_charting_visuals_axes_CategoryDateAxis_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"TValue extends java.lang.Comparable<TValue>"})]
		protected virtual unsafe double UpdateBarTimeFrame (global::SciChart.Charting.Visuals.Axes.CategoryDateAxis axis, global::SciChart.Data.Model.ISmartList baseXValues, global::SciChart.Data.Numerics.Math.IMath math)
		{
			// Calls Java updateBarTimeFrame with the CategoryDateAxis signature. The abstract
			// override above funnels here, so both overloads reach this Java method unless a
			// subclass overrides this one.
			const string __id = "updateBarTimeFrame.(Lcom/scichart/charting/visuals/axes/CategoryDateAxis;Lcom/scichart/data/model/ISmartList;Lcom/scichart/data/numerics/math/IMath;)D";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((axis == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axis).Handle);
			__args [1] = new JniArgumentValue ((baseXValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) baseXValues).Handle);
			__args [2] = new JniArgumentValue ((math == null) ? IntPtr.Zero : ((global::Java.Lang.Object) math).Handle);
			double __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
			// Keeps the axis, list and math wrappers reachable until the Java call completes.
			GC.KeepAlive (axis);
			GC.KeepAlive (baseXValues);
			GC.KeepAlive (math);
			return __rm;
		}

		/// <summary>
		/// Peer table for the Java TradeChartAxisLabelProvider class. 'new' hides the base table,
		/// so this class's calls resolve on its own Java class while the base class's wrappers keep
		/// using theirs.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/labelProviders/TradeChartAxisLabelProvider", typeof (TradeChartAxisLabelProvider));
	}
}
