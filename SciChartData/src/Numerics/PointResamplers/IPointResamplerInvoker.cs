/*
 * Lets managed code call a Java object that implements IPointResampler through the managed
 * interface, and routes Java calls to execute into a managed implementation. The constructor
 * validates the handle, then holds a global reference to the object's concrete class. Execute uses
 * that reference to find the execute method ID on its first call, and Dispose frees it. Execute
 * packs its eleven arguments into a JValue array in the exact order of the JNI signature.
 * n_Execute does the reverse, wrapping five object handles as managed peers and passing the six
 * primitives through unchanged.
 */
using System;
using Android.Runtime;

namespace SciChart.Data.Numerics.PointResamplers {
	[global::Android.Runtime.Register("com/scichart/data/numerics/pointresamplers/IPointResampler", DoNotGenerateAcw=true)]
	internal class IPointResamplerInvoker : global::Java.Lang.Object, global::SciChart.Data.Numerics.PointResamplers.IPointResampler {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/scichart/data/numerics/pointresamplers/IPointResampler", typeof (IPointResamplerInvoker));

		/// <summary>
		/// Per-instance global class reference; ThresholdClass exposes it and Execute looks up its
		/// method ID on it, so it must stay valid until Dispose.
		/// </summary>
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

		public static new global::SciChart.Data.Numerics.PointResamplers.IPointResampler GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.PointResamplers.IPointResampler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf compares against the interface class held by _members, not class_ref,
			// because class_ref does not exist yet when Validate runs.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.scichart.data.numerics.pointresamplers.IPointResampler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded release: the reference is deleted at most once, however often Dispose runs.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPointResamplerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is made global so it outlives this JNI frame, then the
			// local is deleted to keep the local reference table small.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_execute_Lcom_scichart_data_model_Point2DSeries_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_model_IndexRange_ZZZIDD;
		static Delegate GetExecute_Lcom_scichart_data_model_Point2DSeries_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_model_IndexRange_ZZZIDDHandler ()
		{
			// The callback delegate is built on first request and reused;
			// JNINativeWrapper.CreateDelegate wraps n_Execute so it can serve as a native
			// callback.
			if (cb_execute_Lcom_scichart_data_model_Point2DSeries_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_model_IndexRange_ZZZIDD == null)
				cb_execute_Lcom_scichart_data_model_Point2DSeries_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_model_IndexRange_ZZZIDD = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool, bool, bool, int, double, double>) n_Execute_Lcom_scichart_data_model_Point2DSeries_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_model_IndexRange_ZZZIDD);
			return cb_execute_Lcom_scichart_data_model_Point2DSeries_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_model_IndexRange_ZZZIDD;
		}

		/// <summary>
		/// The caller keeps ownership of every incoming handle, so each is wrapped with
		/// DoNotTransfer. The three flags, the width and the two X bounds arrive as plain values
		/// and need no conversion. Execute returns nothing, so nothing is passed back.
		/// </summary>
		static void n_Execute_Lcom_scichart_data_model_Point2DSeries_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_model_IndexRange_ZZZIDD (IntPtr jnienv, IntPtr native__this, IntPtr native_resampledSeries, IntPtr native_xColumn, IntPtr native_yColumn, IntPtr native_resamplingMode, IntPtr native_pointRange, bool isCategoryData, bool isSortedData, bool isEvenlySpacedData, int viewportWidth, double minXInclusive, double maxXInclusive)
		{
			global::SciChart.Data.Numerics.PointResamplers.IPointResampler __this = global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.PointResamplers.IPointResampler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.Point2DSeries resampledSeries = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.Point2DSeries> (native_resampledSeries, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.ISciList xColumn = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (native_xColumn, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.ISciList yColumn = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.ISciList> (native_yColumn, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Numerics.ResamplingMode resamplingMode = global::Java.Lang.Object.GetObject<global::SciChart.Data.Numerics.ResamplingMode> (native_resamplingMode, JniHandleOwnership.DoNotTransfer);
			global::SciChart.Data.Model.IndexRange pointRange = global::Java.Lang.Object.GetObject<global::SciChart.Data.Model.IndexRange> (native_pointRange, JniHandleOwnership.DoNotTransfer);
			__this.Execute (resampledSeries, xColumn, yColumn, resamplingMode, pointRange, isCategoryData, isSortedData, isEvenlySpacedData, viewportWidth, minXInclusive, maxXInclusive);
		}

		/// <summary>
		/// Method ID cache for execute, kept per instance and filled lazily from class_ref.
		/// </summary>
		IntPtr id_execute_Lcom_scichart_data_model_Point2DSeries_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_model_IndexRange_ZZZIDD;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.data.numerics.pointresamplers']/interface[@name='IPointResampler']/method[@name='execute' and count(parameter)=11 and parameter[1][@type='com.scichart.data.model.Point2DSeries'] and parameter[2][@type='com.scichart.data.model.ISciList'] and parameter[3][@type='com.scichart.data.model.ISciList'] and parameter[4][@type='com.scichart.data.numerics.ResamplingMode'] and parameter[5][@type='com.scichart.data.model.IndexRange'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean'] and parameter[8][@type='boolean'] and parameter[9][@type='int'] and parameter[10][@type='double'] and parameter[11][@type='double']]"
		public unsafe void Execute (global::SciChart.Data.Model.Point2DSeries resampledSeries, global::SciChart.Data.Model.ISciList xColumn, global::SciChart.Data.Model.ISciList yColumn, global::SciChart.Data.Numerics.ResamplingMode resamplingMode, global::SciChart.Data.Model.IndexRange pointRange, bool isCategoryData, bool isSortedData, bool isEvenlySpacedData, int viewportWidth, double minXInclusive, double maxXInclusive)
		{
			if (id_execute_Lcom_scichart_data_model_Point2DSeries_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_model_IndexRange_ZZZIDD == IntPtr.Zero)
				id_execute_Lcom_scichart_data_model_Point2DSeries_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_model_IndexRange_ZZZIDD = JNIEnv.GetMethodID (class_ref, "execute", "(Lcom/scichart/data/model/Point2DSeries;Lcom/scichart/data/model/ISciList;Lcom/scichart/data/model/ISciList;Lcom/scichart/data/numerics/ResamplingMode;Lcom/scichart/data/model/IndexRange;ZZZIDD)V");
			// Eleven slots, one per parameter; the slot order must match the signature, or JNI
			// reads values as the wrong types.
			JValue* __args = stackalloc JValue [11];
			// Object arguments go in as their JNI handles, with null mapped to a zero handle that
			// Java sees as null.
			__args [0] = new JValue (resampledSeries == null ? IntPtr.Zero : ((global::Java.Lang.Object) resampledSeries).Handle);
			__args [1] = new JValue (xColumn == null ? IntPtr.Zero : ((global::Java.Lang.Object) xColumn).Handle);
			__args [2] = new JValue (yColumn == null ? IntPtr.Zero : ((global::Java.Lang.Object) yColumn).Handle);
			__args [3] = new JValue (resamplingMode == null ? IntPtr.Zero : ((global::Java.Lang.Object) resamplingMode).Handle);
			__args [4] = new JValue (pointRange == null ? IntPtr.Zero : ((global::Java.Lang.Object) pointRange).Handle);
			// Primitives are stored by value; for example, viewportWidth 800 goes into slot 8 as a
			// JNI int and minXInclusive 0.5 goes into slot 9 as a double.
			__args [5] = new JValue (isCategoryData);
			__args [6] = new JValue (isSortedData);
			__args [7] = new JValue (isEvenlySpacedData);
			__args [8] = new JValue (viewportWidth);
			__args [9] = new JValue (minXInclusive);
			__args [10] = new JValue (maxXInclusive);
			// This is a void call, so the caller sees the Java side's work only through side
			// effects, such as changes to resampledSeries or the other passed objects.
			JNIEnv.CallVoidMethod (Handle,  id_execute_Lcom_scichart_data_model_Point2DSeries_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_model_IndexRange_ZZZIDD, __args);
		}
	}
}
