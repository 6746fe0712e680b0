/*
 * Stands in for a Java series render-pass data object that has no managed subclass, so the
 * abstract type can still be wrapped and used from C#. It supplies the two abstract members by
 * calling the Java object's own updateCoords and pointsCount. All other members come from
 * SeriesRenderPassData.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Java.Lang;
using SciChart.Charting.Numerics.CoordinateCalculators;
using SciChart.Charting.Model.DataSeries;
using SciChart.Core.Common;
using SciChart.Core.Framework;
using SciChart.Data.Model;
using SciChart.Charting.Utility;

namespace SciChart.Charting.Visuals.RenderableSeries.Data
{
	[global::Android.Runtime.Register ("com/scichart/charting/visuals/renderableSeries/data/SeriesRenderPassData", DoNotGenerateAcw=true)]
	internal class SeriesRenderPassDataInvoker : SeriesRenderPassData {

		public SeriesRenderPassDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A separate JniPeerMembers keyed to this type. It hides the base's _members, so the two
		/// overrides below look up their methods here.
		/// </summary>
		internal static new readonly JniPeerMembers _members =  new JniPeerMembers ("com/scichart/charting/visuals/renderableSeries/data/SeriesRenderPassData", typeof (SeriesRenderPassDataInvoker));

		[global::Android.Runtime.Register ("updateCoords", "(I)V", "GetUpdateCoords_IHandler")]
		protected override unsafe void UpdateCoords (int size)
		{
			const string __id = "updateCoords.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (size);
			// InvokeAbstract calls the Java method through normal virtual dispatch, because the
			// Java class leaves the method body to its subclasses.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		[global::Android.Runtime.Register ("pointsCount", "()I", "GetPointsCountHandler")]
		public override unsafe int PointsCount ()
		{
			const string __id = "pointsCount.()I";
			try {
				// The Java int result is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

	}
}
