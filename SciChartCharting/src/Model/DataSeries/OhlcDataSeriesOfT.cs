using System;
using SciChart.Core.Utility;

namespace SciChart.Charting.Model.DataSeries
{
	/// <summary>
	/// An OHLC series with typed X and Y values: the Java series is made for the Java classes of
	/// TX and TY, and the values are boxed into their Java counterparts on the way in.
	/// </summary>
	public class OhlcDataSeries<TX, TY> : OhlcDataSeries
		where TX : IComparable
		where TY : IComparable
	{
		public OhlcDataSeries ()
			: base (JavaTypeMapperHelper.ToClass (typeof (TX)), JavaTypeMapperHelper.ToClass (typeof (TY)))
		{
		}

		public void Append (TX x, TY open, TY high, TY low, TY close)
		{
			Append (JavaTypeMapperHelper.FromComparable (x), JavaTypeMapperHelper.FromComparable (open), JavaTypeMapperHelper.FromComparable (high), JavaTypeMapperHelper.FromComparable (low), JavaTypeMapperHelper.FromComparable (close));
		}

		public void Update (int index, TY open, TY high, TY low, TY close)
		{
			Update (index, JavaTypeMapperHelper.FromComparable (open), JavaTypeMapperHelper.FromComparable (high), JavaTypeMapperHelper.FromComparable (low), JavaTypeMapperHelper.FromComparable (close));
		}
	}
}
