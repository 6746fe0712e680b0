using System;
using Android.Runtime;
using Java.Interop;
using SciChart.Data.Model;
using Object = Java.Lang.Object;

namespace SciChart.Data.Numerics.PointResamplers
{
	/// <summary>
	/// Binds the native resampler interface; the Java type parameters require comparable X and Y
	/// values. The JNI signature on Execute fixes the order of its eleven arguments, so the managed
	/// parameters must keep that order, and the three flags map to the three boolean slots in
	/// sequence.
	/// </summary>
	[Register ("com/scichart/data/numerics/pointresamplers/IPointResampler", "", "SciChart.Data.Numerics.PointResamplers.IPointResamplerInvoker")]
	[JavaTypeParameters (new [] {"TX extends java.lang.Comparable<TX>","TY extends java.lang.Comparable<TY>"})]
	public interface IPointResampler : IJavaObject, IDisposable
	{
	
		/// <summary>
		/// Executes a resampling given the passed parameters, into the passed series.
		/// </summary>
		/// <param name="isCategoryData">
		/// Specifies if this is category data where data points have indices that are sequential integers.
		/// </param>
		[Register ("execute", "(Lcom/scichart/data/model/Point2DSeries;Lcom/scichart/data/model/ISciList;Lcom/scichart/data/model/ISciList;Lcom/scichart/data/numerics/ResamplingMode;Lcom/scichart/data/model/IndexRange;ZZZIDD)V", "GetExecute_Lcom_scichart_data_model_Point2DSeries_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_model_ISciList_Lcom_scichart_data_numerics_ResamplingMode_Lcom_scichart_data_model_IndexRange_ZZZIDDHandler:SciChart.Data.Numerics.PointResamplers.IPointResamplerInvoker, SciChart.Android.Data")]
		void Execute (Point2DSeries resampledSeries, ISciList xColumn, ISciList yColumn, ResamplingMode resamplingMode, IndexRange pointRange, bool isCategoryData, bool isSortedData, bool isEvenlySpacedData, int viewportWidth, double minXInclusive, double maxXInclusive);
	}
}
