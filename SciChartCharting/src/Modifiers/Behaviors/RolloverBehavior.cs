/*
 * Bridges the untyped Func override to the typed overload that takes a renderable series.
 */
using System;

using Android.Runtime;
using Java.Lang;
using SciChart.Charting.Visuals.RenderableSeries;
using SciChart.Charting.Modifiers.Behaviors;

namespace SciChart.Charting.Modifiers.Behaviors
{
	public partial class RolloverBehavior : SciChart.Charting.Modifiers.Behaviors.VerticalSliceBehaviorBase
	{
		public override Java.Lang.Object Func(Java.Lang.Object renderableSeries)
		{
			// A non-null argument that does not implement IRenderableSeries throws
			// InvalidCastException here.
			return (Java.Lang.Object)Func((IRenderableSeries)renderableSeries);
		}
	}
}
