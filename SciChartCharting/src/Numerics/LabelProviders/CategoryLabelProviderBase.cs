/*
 * Binds a Java category-axis label provider to an abstract managed class and forwards calls both
 * ways over JNI. The public wrappers and the bar-time-frame getter call fixed Java methods
 * nonvirtually. The protected hooks call Java through the virtual path. For calls coming from
 * Java, each hook has a handler getter that lazily builds and caches a delegate around an n_
 * method; that method turns raw JNI handles back into managed objects and calls the managed hook,
 * so a managed subclass can supply the logic. All calls resolve through the static _members table
 * for this Java class, and the constructor must bind a Java handle before any of them run.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Numerics.LabelProviders {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='CategoryLabelProviderBase']"
	[global::Android.Runtime.Register ("com/scichart/charting/numerics/labelProviders/CategoryLabelProviderBase", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.scichart.charting.visuals.axes.CategoryAxisBase"})]
	public abstract class CategoryLabelProviderBase : global::SciChart.Charting.Numerics.LabelProviders.FormatterLabelProviderBase, global::SciChart.Charting.Numerics.LabelProviders.ICategoryLabelProvider {

		// Cached delegates for the Java-to-managed entry points; each starts null, is filled on
		// first request by its Get...Handler method, and is reused afterwards.
		static Delegate cb_transformDataToIndexInternal_DLcom_scichart_data_numerics_SearchMode_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_;
		static Delegate cb_transformIndexToDataInternal_ILcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_;
		// Cache for the abstract UpdateBarTimeFrame declared below, whose Register attribute names
		// the handler getter, so Java calls to updateBarTimeFrame reach a managed subclass's
		// override and receive its double result.
		static Delegate cb_updateBarTimeFrame_Lcom_scichart_charting_visuals_axes_CategoryAxisBase_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='CategoryLabelProviderBase']/method[@name='updateBarTimeFrame']"
		[Register ("updateBarTimeFrame", "(Lcom/scichart/charting/visuals/axes/CategoryAxisBase;Lcom/scichart/data/model/ISmartList;Lcom/scichart/data/numerics/math/IMath;)D", "GetUpdateBarTimeFrame_Lcom_scichart_charting_visuals_axes_CategoryAxisBase_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"TValue extends java.lang.Comparable<TValue>"})]
		protected abstract double UpdateBarTimeFrame (global::Java.Lang.Object axis, global::SciChart.Data.Model.ISmartList xValues, global::SciChart.Data.Numerics.Math.IMath xMath);
		// JNI class handle of this Java class, read from _members; 'new' hides the base member so
		// each binding level reports its own class.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Hands Java.Interop this class's member table, so method IDs are looked up on this Java
		// class rather than on the base class's.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Both threshold members report the Java class and managed type held by _members, keeping
		// them consistent with the table used for calls.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object without creating one; transfer states whether this wrapper
		// takes ownership of the reference.
		protected CategoryLabelProviderBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='CategoryLabelProviderBase']/constructor[@name='CategoryLabelProviderBase' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='com.scichart.charting.numerics.labelProviders.ILabelFormatter']]"
		[Register (".ctor", "(Ljava/lang/Class;Lcom/scichart/charting/numerics/labelProviders/ILabelFormatter;)V", "")]
		protected unsafe CategoryLabelProviderBase (global::Java.Lang.Class axisType, global::SciChart.Charting.Numerics.LabelProviders.ILabelFormatter? labelFormatter) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound, as when this peer was
			// activated for an object Java created, so no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Selects the Java constructor taking a Class and an ILabelFormatter; the argument
			// array below must match it in count, order and type.
			const string __id = "(Ljava/lang/Class;Lcom/scichart/charting/numerics/labelProviders/ILabelFormatter;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null managed argument becomes IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue ((axisType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) axisType).Handle);
			__args [1] = new JniArgumentValue ((labelFormatter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelFormatter).Handle);
			// GetType() is passed instead of this class so that a managed subclass gets a Java
			// object of its own registered type. SetHandle then owns the returned local reference,
			// and FinishCreateInstance runs the Java constructor with the same arguments.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='CategoryLabelProviderBase']/method[@name='getBarTimeFrame' and count(parameter)=0]"
		public unsafe double BarTimeFrame {
			// Nonvirtual call, so the getBarTimeFrame declared on this Java class runs even if a
			// subclass overrides it; with no parameters, null stands in for the argument array.
			[Register ("getBarTimeFrame", "()D", "GetGetBarTimeFrameHandler")]
			get {
				const string __id = "getBarTimeFrame.()D";
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='CategoryLabelProviderBase']/method[@name='transformDataToIndex' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("transformDataToIndex", "(Ljava/util/Date;)I", "")]
		public unsafe int TransformDataToIndex (global::Java.Util.Date dataValue)
		{
			// The __id is the Java method name plus its JNI signature, the key _members uses to
			// find and cache the method ID.
			const string __id = "transformDataToIndex.(Ljava/util/Date;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((dataValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataValue).Handle);
			// Nonvirtual: this Java class's transformDataToIndex runs whatever the runtime type.
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='CategoryLabelProviderBase']/method[@name='transformDataToIndex' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='com.scichart.data.numerics.SearchMode']]"
		[Register ("transformDataToIndex", "(Ljava/util/Date;Lcom/scichart/data/numerics/SearchMode;)I", "")]
		public unsafe int TransformDataToIndex (global::Java.Util.Date dataValue, global::SciChart.Data.Numerics.SearchMode mode)
		{
			// Overload that also forwards a SearchMode. Both object arguments map to IntPtr.Zero
			// when null, and the call is nonvirtual like the one-argument form.
			const string __id = "transformDataToIndex.(Ljava/util/Date;Lcom/scichart/data/numerics/SearchMode;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((dataValue == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataValue).Handle);
			__args [1] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			return __rm;
		}

		// Handler getter named in TransformDataToIndexInternal's Register attribute. The Func
		// lists the JNI environment, this, the double, then three object handles, returning int.
		static Delegate GetTransformDataToIndexInternal_DLcom_scichart_data_numerics_SearchMode_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_Handler ()
		{
			if (cb_transformDataToIndexInternal_DLcom_scichart_data_numerics_SearchMode_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_ == null)
				cb_transformDataToIndexInternal_DLcom_scichart_data_numerics_SearchMode_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr, IntPtr, IntPtr, int>) n_TransformDataToIndexInternal_DLcom_scichart_data_numerics_SearchMode_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_);
			return cb_transformDataToIndexInternal_DLcom_scichart_data_numerics_SearchMode_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_;
		}

		// Java-to-managed entry: it resolves the managed peer for native__this and wraps each
		// argument handle with DoNotTransfer, so no ownership is taken. It then calls the virtual
		// method, so a managed override supplies the int.
		static int n_TransformDataToIndexInternal_DLcom_scichart_data_numerics_SearchMode_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_ (IntPtr jnienv, IntPtr native__this, double dataValue, IntPtr native_mode, IntPtr native_xValues, IntPtr native_xMath)
		{
			global::SciChart.Charting.Numerics.LabelProviders.CategoryLabelProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.CategoryLabelProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Data.Numerics.SearchMode? mode = global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.SearchMode> (native_mode, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.ISmartList? xValues = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISmartList> (native_xValues, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Numerics.Math.IMath? xMath = global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.Math.IMath> (native_xMath, JniHandleOwnership.DoNotTransfer);
			// The ! operators only silence nullability warnings; a Java null argument still
			// arrives as null.
			int __ret = __this.TransformDataToIndexInternal (dataValue, mode!, xValues!, xMath!);
			return __ret;
		}
		[global::Android.Runtime.Register ("transformDataToIndexInternal", "(DLcom/scichart/data/numerics/SearchMode;Lcom/scichart/data/model/ISmartList;Lcom/scichart/data/numerics/math/IMath;)I", "GetTransformDataToIndexInternal_DLcom_scichart_data_numerics_SearchMode_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"TDataValue extends java.lang.Comparable<TDataValue>"})]
		protected virtual unsafe int TransformDataToIndexInternal (double dataValue, global::SciChart.Data.Numerics.SearchMode mode, global::SciChart.Data.Model.ISmartList xValues, global::SciChart.Data.Numerics.Math.IMath xMath)
		{
			// Uses the virtual invoke path, unlike the nonvirtual public wrappers. The double goes
			// by value and each object goes by handle, or as IntPtr.Zero for null.
			const string __id = "transformDataToIndexInternal.(DLcom/scichart/data/numerics/SearchMode;Lcom/scichart/data/model/ISmartList;Lcom/scichart/data/numerics/math/IMath;)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (dataValue);
			__args [1] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
			__args [2] = new JniArgumentValue ((xValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xValues).Handle);
			__args [3] = new JniArgumentValue ((xMath == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xMath).Handle);
			int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.numerics.labelProviders']/class[@name='CategoryLabelProviderBase']/method[@name='transformIndexToData' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("transformIndexToData", "(I)Ljava/util/Date;", "")]
		public unsafe global::Java.Util.Date TransformIndexToData (int index)
		{
			const string __id = "transformIndexToData.(I)Ljava/util/Date;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			// TransferLocalRef gives the Date wrapper ownership of the returned local reference,
			// so that reference is released through the wrapper.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Builds once the delegate for transformIndexToDataInternal, shaped as environment, this,
		// int index and two handles, returning double.
		static Delegate GetTransformIndexToDataInternal_ILcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_Handler ()
		{
			if (cb_transformIndexToDataInternal_ILcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_ == null)
				cb_transformIndexToDataInternal_ILcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, double>) n_TransformIndexToDataInternal_ILcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_);
			return cb_transformIndexToDataInternal_ILcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_;
		}

		// Wraps the list and math handles without owning them and calls the managed virtual
		// method, whose double goes back to Java.
		static double n_TransformIndexToDataInternal_ILcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_ (IntPtr jnienv, IntPtr native__this, int index, IntPtr native_xValues, IntPtr native_xMath)
		{
			global::SciChart.Charting.Numerics.LabelProviders.CategoryLabelProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.CategoryLabelProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::SciChart.Data.Model.ISmartList? xValues = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISmartList> (native_xValues, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Numerics.Math.IMath? xMath = global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.Math.IMath> (native_xMath, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.TransformIndexToDataInternal (index, xValues!, xMath!);
			return __ret;
		}
		[global::Android.Runtime.Register ("transformIndexToDataInternal", "(ILcom/scichart/data/model/ISmartList;Lcom/scichart/data/numerics/math/IMath;)D", "GetTransformIndexToDataInternal_ILcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"TDataValue extends java.lang.Comparable<TDataValue>"})]
		protected virtual unsafe double TransformIndexToDataInternal (int index, global::SciChart.Data.Model.ISmartList xValues, global::SciChart.Data.Numerics.Math.IMath xMath)
		{
			// Argument order must match the (I, ISmartList, IMath) signature in __id; the int
			// index is passed by value.
			const string __id = "transformIndexToDataInternal.(ILcom/scichart/data/model/ISmartList;Lcom/scichart/data/numerics/math/IMath;)D";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (index);
			__args [1] = new JniArgumentValue ((xValues == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xValues).Handle);
			__args [2] = new JniArgumentValue ((xMath == null) ? IntPtr.Zero : ((global::Java.Lang.Object) xMath).Handle);
			double __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
			return __rm;
		}

		// Handler for the abstract hook, with environment, this and three handles returning
		// double; this is how Java obtains a managed subclass's bar time frame.
		static Delegate GetUpdateBarTimeFrame_Lcom_scichart_charting_visuals_axes_CategoryAxisBase_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_Handler ()
		{
			if (cb_updateBarTimeFrame_Lcom_scichart_charting_visuals_axes_CategoryAxisBase_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_ == null)
				cb_updateBarTimeFrame_Lcom_scichart_charting_visuals_axes_CategoryAxisBase_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, double>) n_UpdateBarTimeFrame_Lcom_scichart_charting_visuals_axes_CategoryAxisBase_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_);
			return cb_updateBarTimeFrame_Lcom_scichart_charting_visuals_axes_CategoryAxisBase_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_;
		}

		// The axis is wrapped as a plain Java.Lang.Object to match the abstract parameter type,
		// leaving any narrowing to the subclass.
		static double n_UpdateBarTimeFrame_Lcom_scichart_charting_visuals_axes_CategoryAxisBase_Lcom_scichart_data_model_ISmartList_Lcom_scichart_data_numerics_math_IMath_ (IntPtr jnienv, IntPtr native__this, IntPtr native_axis, IntPtr native_xValues, IntPtr native_xMath)
		{
			global::SciChart.Charting.Numerics.LabelProviders.CategoryLabelProviderBase __this = global::Java.Lang.Object.GetObject<global::SciChart.Charting.Numerics.LabelProviders.CategoryLabelProviderBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? axis = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_axis, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.ISmartList? xValues = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISmartList> (native_xValues, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Numerics.Math.IMath? xMath = global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.Math.IMath> (native_xMath, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.UpdateBarTimeFrame (axis!, xValues!, xMath!);
			return __ret;
		}

		// Static peer table for the Java CategoryLabelProviderBase class, tied to this managed
		// type. Every invocation in this class goes through it; 'new' hides the base table so
		// lookups bind to this class's Java methods.
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/scichart/charting/numerics/labelProviders/CategoryLabelProviderBase", typeof (CategoryLabelProviderBase));
	}
}
