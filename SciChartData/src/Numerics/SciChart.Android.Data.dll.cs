using System;
using Android.Runtime;

namespace SciChart.Data.Numerics {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='ResamplingMode']"
	[global::Android.Runtime.Register ("com/scichart/data/numerics/ResamplingMode", DoNotGenerateAcw=true)]
	public sealed class ResamplingMode : global::Java.Lang.Enum {

		/// <summary>
		/// Maps this managed type to the Java class path. The string must match the Register
		/// attribute above, since every field and method lookup resolves through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/data/numerics/ResamplingMode", typeof (ResamplingMode));

		/// <summary>
		/// Shared by all instances and owned by _members, so it must not be deleted here.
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

		/// <summary>
		/// Together with ThresholdType, this tells the base type which Java class this binding
		/// stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap existing Java references. It is internal, so managed code
		/// cannot create new constants.
		/// </summary>
		internal ResamplingMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='ResamplingMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/scichart/data/numerics/ResamplingMode;", "")]
		public static unsafe global::SciChart.Data.Numerics.ResamplingMode ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/scichart/data/numerics/ResamplingMode;";
			// Creates a JNI local reference that this method owns and must delete itself.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it. Deleting it here as well would free it twice.
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.ResamplingMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs in finally, so the local reference to the name string is freed even when
				// valueOf throws. The local reference table is limited, and leaking one per call
				// can exhaust it in long-running threads.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='ResamplingMode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/scichart/data/numerics/ResamplingMode;", "")]
		public static unsafe global::SciChart.Data.Numerics.ResamplingMode[] Values ()
		{
			const string __id = "values.()[Lcom/scichart/data/numerics/ResamplingMode;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Copies the Java array into a new managed array on every call. Changing the
				// result does not affect the Java side.
				return (global::SciChart.Data.Numerics.ResamplingMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SciChart.Data.Numerics.ResamplingMode));
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='ResamplingMode']/field[@name='Auto']"
		[global::Android.Runtime.Register ("Auto")]
		public static global::SciChart.Data.Numerics.ResamplingMode Auto {
			get {
				const string __id = "Auto.Lcom/scichart/data/numerics/ResamplingMode;";
				// The static field is read over JNI on every access, so hot loops should read it
				// once into a local.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.ResamplingMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='ResamplingMode']/field[@name='Cluster2D']"
		[global::Android.Runtime.Register ("Cluster2D")]
		public static global::SciChart.Data.Numerics.ResamplingMode Cluster2D {
			get {
				const string __id = "Cluster2D.Lcom/scichart/data/numerics/ResamplingMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.ResamplingMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='ResamplingMode']/field[@name='Max']"
		[global::Android.Runtime.Register ("Max")]
		public static global::SciChart.Data.Numerics.ResamplingMode Max {
			get {
				const string __id = "Max.Lcom/scichart/data/numerics/ResamplingMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.ResamplingMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='ResamplingMode']/field[@name='Mid']"
		[global::Android.Runtime.Register ("Mid")]
		public static global::SciChart.Data.Numerics.ResamplingMode Mid {
			get {
				const string __id = "Mid.Lcom/scichart/data/numerics/ResamplingMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.ResamplingMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='ResamplingMode']/field[@name='Min']"
		[global::Android.Runtime.Register ("Min")]
		public static global::SciChart.Data.Numerics.ResamplingMode Min {
			get {
				const string __id = "Min.Lcom/scichart/data/numerics/ResamplingMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.ResamplingMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='ResamplingMode']/field[@name='MinMax']"
		[global::Android.Runtime.Register ("MinMax")]
		public static global::SciChart.Data.Numerics.ResamplingMode MinMax {
			get {
				const string __id = "MinMax.Lcom/scichart/data/numerics/ResamplingMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.ResamplingMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='ResamplingMode']/field[@name='MinMaxWithUnevenSpacing']"
		[global::Android.Runtime.Register ("MinMaxWithUnevenSpacing")]
		public static global::SciChart.Data.Numerics.ResamplingMode MinMaxWithUnevenSpacing {
			get {
				const string __id = "MinMaxWithUnevenSpacing.Lcom/scichart/data/numerics/ResamplingMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.ResamplingMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='ResamplingMode']/field[@name='None']"
		[global::Android.Runtime.Register ("None")]
		public static global::SciChart.Data.Numerics.ResamplingMode None {
			get {
				const string __id = "None.Lcom/scichart/data/numerics/ResamplingMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.ResamplingMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='SearchMode']"
	[global::Android.Runtime.Register ("com/scichart/data/numerics/SearchMode", DoNotGenerateAcw=true)]
	public sealed class SearchMode : global::Java.Lang.Enum {

		/// <summary>
		/// Same role as in ResamplingMode. The class path must match this type's Register
		/// attribute.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/data/numerics/SearchMode", typeof (SearchMode));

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
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap existing Java references. Constants come only from the
		/// static properties or from ValueOf.
		/// </summary>
		internal SearchMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='SearchMode']/method[@name='getIntValue' and count(parameter)=0]"
		public unsafe int IntValue {
			[global::Android.Runtime.Register ("getIntValue", "()I", "GetGetIntValueHandler")]
			get {
				const string __id = "getIntValue.()I";
				try {
					// Invokes SearchMode's own getIntValue without virtual dispatch. The sealed
					// managed type has no subclass that could override it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='SearchMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/scichart/data/numerics/SearchMode;", "")]
		public static unsafe global::SciChart.Data.Numerics.SearchMode ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/scichart/data/numerics/SearchMode;";
			// This local reference is owned here and deleted in the finally block below.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.SearchMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the name string even when valueOf throws for an unknown name.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='SearchMode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/scichart/data/numerics/SearchMode;", "")]
		public static unsafe global::SciChart.Data.Numerics.SearchMode[] Values ()
		{
			const string __id = "values.()[Lcom/scichart/data/numerics/SearchMode;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Builds a fresh managed array per call, as with ResamplingMode.Values.
				return (global::SciChart.Data.Numerics.SearchMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SciChart.Data.Numerics.SearchMode));
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='SearchMode']/field[@name='Exact']"
		[global::Android.Runtime.Register ("Exact")]
		public static global::SciChart.Data.Numerics.SearchMode Exact {
			get {
				const string __id = "Exact.Lcom/scichart/data/numerics/SearchMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.SearchMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='SearchMode']/field[@name='Nearest']"
		[global::Android.Runtime.Register ("Nearest")]
		public static global::SciChart.Data.Numerics.SearchMode Nearest {
			get {
				const string __id = "Nearest.Lcom/scichart/data/numerics/SearchMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.SearchMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='SearchMode']/field[@name='RoundDown']"
		[global::Android.Runtime.Register ("RoundDown")]
		public static global::SciChart.Data.Numerics.SearchMode RoundDown {
			get {
				const string __id = "RoundDown.Lcom/scichart/data/numerics/SearchMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.SearchMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.scichart.data.numerics']/class[@name='SearchMode']/field[@name='RoundUp']"
		[global::Android.Runtime.Register ("RoundUp")]
		public static global::SciChart.Data.Numerics.SearchMode RoundUp {
			get {
				const string __id = "RoundUp.Lcom/scichart/data/numerics/SearchMode;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.SearchMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

namespace SciChart.Data.Numerics.PointResamplers {
	[global::Android.Runtime.Register("com/scichart/data/numerics/pointresamplers/IPointResampler", DoNotGenerateAcw=true)]
	internal class IPointResamplerInvoker : global::Java.Lang.Object, global::SciChart.Data.Numerics.PointResamplers.IPointResampler {

		/// <summary>
		/// Static member lookups for the interface type. The per-instance class used for calls is
		/// kept separately in class_ref.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/data/numerics/pointresamplers/IPointResampler", typeof (IPointResamplerInvoker));

		/// <summary>
		/// Per-instance rather than static, because each wrapped object may have a different
		/// concrete Java class.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete class of this instance, unlike the enum and factory types, which
		/// use the static class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides Java.Lang.Object.GetObject so that callers receive the interface type directly.
		/// </summary>
		public static new global::SciChart.Data.Numerics.PointResamplers.IPointResampler GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.PointResamplers.IPointResampler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A type mismatch throws InvalidCastException naming the actual Java class. The handle
			// is never wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.data.numerics.pointresamplers.IPointResampler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard and the reset below make Dispose idempotent. A second call sees
			// IntPtr.Zero and does not delete the global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Called last, so the class reference is released whether or not the base disposes the
			// instance handle.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor, so a handle of the wrong Java type is
		/// rejected before this wrapper takes ownership of it.
		/// </summary>
		public IPointResamplerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields the runtime class of the wrapped object, not the interface.
			// Method IDs are later resolved against that class.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference so the class outlives the current JNI frame. It is
			// released only in Dispose.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists. Keeping it would
			// occupy a slot in the local table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_execute_Lcom_scichart_data_model_Point2DSeries_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_model_IndexRange_ZZZIDD;
		static Delegate GetExecute_Lcom_scichart_data_model_Point2DSeries_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_model_IndexRange_ZZZIDDHandler ()
		{
			// The delegate is built once and held in a static field. This keeps it reachable for
			// as long as native code may call through it.
			if (cb_execute_Lcom_scichart_data_model_Point2DSeries_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_model_IndexRange_ZZZIDD == null)
				cb_execute_Lcom_scichart_data_model_Point2DSeries_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_model_IndexRange_ZZZIDD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, bool, int, double, double>) n_Execute_Lcom_scichart_data_model_Point2DSeries_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_model_IndexRange_ZZZIDD);
			return cb_execute_Lcom_scichart_data_model_Point2DSeries_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_model_IndexRange_ZZZIDD;
		}

		/// <summary>
		/// Entry point when Java calls execute on a managed implementation. DoNotTransfer is used
		/// because the Java caller still owns every reference passed in.
		/// </summary>
		static void n_Execute_Lcom_scichart_data_model_Point2DSeries_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_model_IndexRange_ZZZIDD (IntPtr jnienv, IntPtr native__this, IntPtr native_resampledSeries, IntPtr native_xColumn, IntPtr native_yColumn, IntPtr native_resamplingMode, IntPtr native_pointRange, bool isCategoryData, bool isSortedData, bool isEvenlySpacedData, int viewportWidth, double minXInclusive, double maxXInclusive)
		{
			global::SciChart.Data.Numerics.PointResamplers.IPointResampler __this = global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.PointResamplers.IPointResampler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.Point2DSeries resampledSeries = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.Point2DSeries> (native_resampledSeries, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.ISciList xColumn = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (native_xColumn, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.ISciList yColumn = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (native_yColumn, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Numerics.ResamplingMode resamplingMode = global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.ResamplingMode> (native_resamplingMode, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.IndexRange pointRange = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IndexRange> (native_pointRange, JniHandleOwnership.DoNotTransfer);
			// Forwards the arguments in the same order as the Java signature. Primitive arguments
			// arrive already converted and need no wrapping.
			__this.Execute (resampledSeries, xColumn, yColumn, resamplingMode, pointRange, isCategoryData, isSortedData, isEvenlySpacedData, viewportWidth, minXInclusive, maxXInclusive);
		}

		IntPtr id_execute_Lcom_scichart_data_model_Point2DSeries_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_model_IndexRange_ZZZIDD;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.numerics.pointresamplers']/interface[@name='IPointResampler']/method[@name='execute' and count(parameter)=11 and parameter[1][@type='com.scichart.data.model.Point2DSeries'] and parameter[2][@type='com.scichart.data.model.ISciList'] and parameter[3][@type='com.scichart.data.model.ISciList'] and parameter[4][@type='com.scichart.data.numerics.ResamplingMode'] and parameter[5][@type='com.scichart.data.model.IndexRange'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean'] and parameter[9][@type='int'] and parameter[10][@type='double'] and parameter[11][@type='double']]"
		public unsafe void Execute (global::SciChart.Data.Model.Point2DSeries resampledSeries, global::SciChart.Data.Model.ISciList xColumn, global::SciChart.Data.Model.ISciList yColumn, global::SciChart.Data.Numerics.ResamplingMode resamplingMode, global::SciChart.Data.Model.IndexRange pointRange, bool isCategoryData, bool isSortedData, bool isEvenlySpacedData, int viewportWidth, double minXInclusive, double maxXInclusive)
		{
			// The method ID is looked up on first use and cached per instance, against this
			// instance's own class.
			if (id_execute_Lcom_scichart_data_model_Point2DSeries_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_model_IndexRange_ZZZIDD == IntPtr.Zero)
				id_execute_Lcom_scichart_data_model_Point2DSeries_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_model_IndexRange_ZZZIDD = JNIEnv.GetMethodID (class_ref, "execute", "(Lcom/scichart/data/model/Point2DSeries;Lcom/scichart/data/model/ISciList;Lcom/scichart/data/model/ISciList;Lcom/scichart/data/numerics/ResamplingMode;Lcom/scichart/data/model/IndexRange;ZZZIDD)V");
			// Eleven slots in signature order. The trailing "ZZZIDD" means three booleans, an int,
			// then two doubles, so reordering the assignments below would pass the wrong values.
			JValue* __args = stackalloc JValue [11];
			// A null argument is passed as IntPtr.Zero, which Java receives as null. A non-null
			// argument must derive from Java.Lang.Object, or the cast throws InvalidCastException.
			__args [0] = new JValue (resampledSeries == null ? IntPtr.Zero : ((global::Java.Lang.Object) resampledSeries).Handle);
			__args [1] = new JValue (xColumn == null ? IntPtr.Zero : ((global::Java.Lang.Object) xColumn).Handle);
			__args [2] = new JValue (yColumn == null ? IntPtr.Zero : ((global::Java.Lang.Object) yColumn).Handle);
			__args [3] = new JValue (resamplingMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) resamplingMode).Handle);
			__args [4] = new JValue (pointRange == null ? IntPtr.Zero : ((global::Java.Lang.Object) pointRange).Handle);
			__args [5] = new JValue (isCategoryData);
			__args [6] = new JValue (isSortedData);
			__args [7] = new JValue (isEvenlySpacedData);
			__args [8] = new JValue (viewportWidth);
			__args [9] = new JValue (minXInclusive);
			__args [10] = new JValue (maxXInclusive);
			// Calls through the instance handle, so Java dispatches virtually to the object's own
			// execute.
			JNIEnv.CallVoidMethod (Handle,  id_execute_Lcom_scichart_data_model_Point2DSeries_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_model_IndexRange_ZZZIDD, __args);
		}
	}

	[global::Android.Runtime.Register("com/scichart/data/numerics/pointresamplers/IPointResamplerFactory", DoNotGenerateAcw=true)]
	internal class IPointResamplerFactoryInvoker : global::Java.Lang.Object, global::SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/data/numerics/pointresamplers/IPointResamplerFactory", typeof (IPointResamplerFactoryInvoker));

		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles that do not implement IPointResamplerFactory on the Java side, before
		/// ownership is taken.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.data.numerics.pointresamplers.IPointResamplerFactory"));
			return handle;
		}

		/// <summary>
		/// Releases the cached class reference once, then lets the base release the instance
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPointResamplerFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Caches the concrete Java class of the wrapped factory as a global reference. The
			// local reference is dropped right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_get_Ljava_lang_Class_Ljava_lang_Class_;
		static Delegate GetGet_Ljava_lang_Class_Ljava_lang_Class_Handler ()
		{
			// Cached in a static field so the delegate stays alive while native code holds it.
			if (cb_get_Ljava_lang_Class_Ljava_lang_Class_ == null)
				cb_get_Ljava_lang_Class_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_Class_Ljava_lang_Class_);
			return cb_get_Ljava_lang_Class_Ljava_lang_Class_;
		}

		/// <summary>
		/// Entry point when Java calls get on a managed factory. Both Class arguments are borrowed
		/// from the Java caller.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_Class_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xClass, IntPtr native_yClass)
		{
			global::SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory __this = global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class xClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_xClass, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class yClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_yClass, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference, and the Java caller takes ownership
			// of it.
			return JNIEnv.ToLocalJniHandle (__this.Get (xClass, yClass));
		}

		IntPtr id_get_Ljava_lang_Class_Ljava_lang_Class_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.numerics.pointresamplers']/interface[@name='IPointResamplerFactory']/method[@name='get' and count(parameter)=2 and parameter[1][@type='java.lang.Class<X>'] and parameter[2][@type='java.lang.Class<Y>']]"
		public unsafe global::SciChart.Data.Numerics.PointResamplers.IPointResampler Get (global::Java.Lang.Class xClass, global::Java.Lang.Class yClass)
		{
			// Same lazy per-instance method ID caching as in Execute.
			if (id_get_Ljava_lang_Class_Ljava_lang_Class_ == IntPtr.Zero)
				id_get_Ljava_lang_Class_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/Class;Ljava/lang/Class;)Lcom/scichart/data/numerics/pointresamplers/IPointResampler;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (xClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) xClass).Handle);
			__args [1] = new JValue (yClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) yClass).Handle);
			// TransferLocalRef gives the returned local reference to the wrapper.
			return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.PointResamplers.IPointResampler> (JNIEnv.CallObjectMethod (Handle,  id_get_Ljava_lang_Class_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.scichart.data.numerics.pointresamplers']/class[@name='NativePointResamplerFactory']"
	[global::Android.Runtime.Register ("com/scichart/data/numerics/pointresamplers/NativePointResamplerFactory", DoNotGenerateAcw=true)]
	public sealed class NativePointResamplerFactory : global::Java.Lang.Object, global::SciChart.Data.Numerics.PointResamplers.IPointResamplerFactory {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/scichart/data/numerics/pointresamplers/NativePointResamplerFactory", typeof (NativePointResamplerFactory));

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
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so managed code obtains the factory only through Instance().
		/// </summary>
		internal NativePointResamplerFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.numerics.pointresamplers']/class[@name='NativePointResamplerFactory']/method[@name='instance' and count(parameter)=0]"
		[global::Android.Runtime.Register ("instance", "()Lcom/scichart/data/numerics/pointresamplers/NativePointResamplerFactory;", "")]
		public static unsafe global::SciChart.Data.Numerics.PointResamplers.NativePointResamplerFactory Instance ()
		{
			const string __id = "instance.()Lcom/scichart/data/numerics/pointresamplers/NativePointResamplerFactory;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Each call wraps the reference that instance returns. It takes ownership of the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.PointResamplers.NativePointResamplerFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.numerics.pointresamplers']/class[@name='NativePointResamplerFactory']/method[@name='get' and count(parameter)=2 and parameter[1][@type='java.lang.Class<X>'] and parameter[2][@type='java.lang.Class<Y>']]"
		[global::Android.Runtime.Register ("get", "(Ljava/lang/Class;Ljava/lang/Class;)Lcom/scichart/data/numerics/pointresamplers/IPointResampler;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"TX extends java.lang.Comparable<TX>","TY extends java.lang.Comparable<TY>"})]
		public unsafe global::SciChart.Data.Numerics.PointResamplers.IPointResampler Get (global::Java.Lang.Class xClass, global::Java.Lang.Class yClass)
		{
			const string __id = "get.(Ljava/lang/Class;Ljava/lang/Class;)Lcom/scichart/data/numerics/pointresamplers/IPointResampler;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (xClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) xClass).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (yClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) yClass).Handle);
				// Dispatches virtually, since get is abstract on the Java side.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				global::SciChart.Data.Numerics.PointResamplers.IPointResampler __retval = global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.PointResamplers.IPointResampler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps the xClass wrapper reachable until the Java call has returned. Without it,
				// the wrapper could be collected mid-call and its handle released while the callee
				// still reads it.
				GC.KeepAlive (xClass);
				// Does the same for yClass. Both calls must stay after InvokeAbstractObjectMethod
				// to have any effect.
				GC.KeepAlive (yClass);
				return __retval;
			} finally {
			}
		}

	}
}
