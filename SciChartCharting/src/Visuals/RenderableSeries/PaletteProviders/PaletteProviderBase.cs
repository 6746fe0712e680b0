using System;

using Android.Runtime;

using SciChart.Core;
using SciChart.Core.Utility;
using SciChart.Charting.Visuals.RenderableSeries;
namespace SciChart.Charting.Visuals.RenderableSeries.PaletteProviders
{
	/// <summary>
	/// <para>The base class for all PaletteProviders <see cref="SciChart.Charting.Visuals.RenderableSeries.PaletteProviders.IPaletteProvider"></see></para>
	/// </summary>
	public abstract class PaletteProviderBase<TRenderableSeries> : global::Java.Lang.Object, global::SciChart.Charting.Visuals.RenderableSeries.PaletteProviders.IPaletteProvider
		where TRenderableSeries : global::Java.Lang.Object, global::SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries
	{

		/// <summary>
		/// <para>Attaches the PaletteProvider to the <see cref="SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries"></see> instance in the <see cref="SciChart.Core.IServiceContainer"></see></para>
		/// </summary>
		/// <param name="services">
		///   <para>The <see cref="SciChart.Core.IServiceContainer"></see> containing <see cref="SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries"></see></para>
		/// </param>
		/// <since version="1.2.0"></since>
		public void AttachTo(IServiceContainer services)
		{
			// The service is looked up by the IRenderableSeries key, not by TRenderableSeries. The
			// "as" cast then yields null when the registered series is another subtype, and that
			// case is also reported by the exception below.
			this.RenderableSeries = services.GetService (JavaTypeMapperHelper.ToClass (typeof(IRenderableSeries))) as TRenderableSeries;
			// A failed attach leaves RenderableSeries null, so IsAttached reads false after the
			// throw.
			if (this.RenderableSeries == null) {
				throw new global::Java.Lang.UnsupportedOperationException (string.Format(global::System.Globalization.CultureInfo.InvariantCulture, "Expected instance of {0}", typeof(TRenderableSeries).Name));
			}
		}

		/// <summary>
		/// <para>Detaches the PaletteProvider from its <see cref="SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries"></see> instance</para>
		/// </summary>
		/// <since version="1.2.0"></since>
		public void Detach()
		{
			// Detach only clears the reference. After it, IsAttached is false and derived Update
			// code must not assume a series.
			this.RenderableSeries = default(TRenderableSeries);
		}

		/// <summary>
		/// <para>Returns True if the PaletteProvider is attached to the <see cref="SciChart.Charting.Visuals.RenderableSeries.IRenderableSeries"></see>. 
		/// <para>This is determined by whether the instance returned from the <see cref="SciChart.Core.IServiceContainer"></see> was not null at Attach</para></para>
		/// </summary>
		/// <since version="1.2.0"></since>
		public bool IsAttached
		{
			get
			{
				// Attachment state is derived from the field alone. Setting RenderableSeries
				// directly changes IsAttached.
				return this.RenderableSeries != null;
			}
		}

		public abstract void Update();

		protected TRenderableSeries RenderableSeries { get; set; }

		protected PaletteProviderBase()
		{
		}
	}
}
