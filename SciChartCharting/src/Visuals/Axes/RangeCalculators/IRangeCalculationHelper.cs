using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace SciChart.Charting.Visuals.Axes.RangeCalculators
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.scichart.charting.visuals.axes.rangeCalculators']/interface[@name='IRangeCalculationHelper']"
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/axes/rangeCalculators/IRangeCalculationHelper", DoNotGenerateAcw=true)]
	public interface IRangeCalculationHelper : global::SciChart.Core.Framework.IAttachable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes.rangeCalculators']/interface[@name='IRangeCalculationHelper']/method[@name='getDataRange' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("getDataRange", "(Z)Lcom/scichart/data/model/IRange;", "GetGetDataRange_ZHandler:SciChart.Charting.Visuals.Axes.RangeCalculators.IRangeCalculationHelperInvoker, SciChart.Android.Charting")]
		 global::SciChart.Data.Model.IRange GetDataRange (bool forceCacheUpdate);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes.rangeCalculators']/interface[@name='IRangeCalculationHelper']/method[@name='getMaximumRange' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("getMaximumRange", "(Z)Lcom/scichart/data/model/IRange;", "GetGetMaximumRange_ZHandler:SciChart.Charting.Visuals.Axes.RangeCalculators.IRangeCalculationHelperInvoker, SciChart.Android.Charting")]
		 global::SciChart.Data.Model.IRange GetMaximumRange (bool forceCacheUpdate);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes.rangeCalculators']/interface[@name='IRangeCalculationHelper']/method[@name='getWindowedYRange' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, com.scichart.charting.numerics.coordinateCalculators.ICoordinateCalculator&gt;']]"
		[global::Android.Runtime.Register ("getWindowedYRange", "(Ljava/util/Map;)Lcom/scichart/data/model/IRange;", "GetGetWindowedYRange_Ljava_util_Map_Handler:SciChart.Charting.Visuals.Axes.RangeCalculators.IRangeCalculationHelperInvoker, SciChart.Android.Charting")]
		 global::SciChart.Data.Model.IRange GetWindowedYRange (global::System.Collections.Generic.IDictionary<string, global::SciChart.Charting.Numerics.CoordinateCalculators.ICoordinateCalculator> xCoordCalcs);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.scichart.charting.visuals.axes.rangeCalculators']/interface[@name='IRangeCalculationHelper']/method[@name='onDataRangeChanged' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onDataRangeChanged", "()V", "GetOnDataRangeChangedHandler:SciChart.Charting.Visuals.Axes.RangeCalculators.IRangeCalculationHelperInvoker, SciChart.Android.Charting")]
		 void OnDataRangeChanged ();

	}
}
