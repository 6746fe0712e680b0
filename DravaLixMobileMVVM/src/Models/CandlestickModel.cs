/*
 * One price candle: a period label, a timestamp, and Open, Close, High, Low and Volume as doubles.
 * Every setter goes through ChangePropertyValue. No setter checks the values, so nothing requires
 * that High be at least Low or that Volume be non-negative.
 */
using System;

namespace DravaLix.Mobile.MVVM.Models
{
    public class CandlestickModel : BindableBase
    {
        private string periodType;
        /// <summary>
        /// The period is free text, not an enum, so any string is accepted.
        /// </summary>
        public string PeriodType
        {
            get { return periodType; }
            set { ChangePropertyValue(ref periodType, value); }
        }

        private DateTime dateTime;
        /// <summary>
        /// The code does not say whether this time is local or UTC.
        /// </summary>
        public DateTime DateTime
        {
            get { return dateTime; }
            set { ChangePropertyValue(ref dateTime, value); }
        }

        private double open;
        public double Open
        {
            get { return open; }
            set { ChangePropertyValue(ref open, value); }
        }

        private double close;
        public double Close
        {
            get { return close; }
            set { ChangePropertyValue(ref close, value); }
        }

        private double high;
        public double High
        {
            get { return high; }
            set { ChangePropertyValue(ref high, value); }
        }

        private double low;
        public double Low
        {
            get { return low; }
            set { ChangePropertyValue(ref low, value); }
        }

        /// <summary>
        /// Volume is a double, so fractional volumes are kept as they are.
        /// </summary>
        private double volume;
        public double Volume
        {
            get { return volume; }
            set { ChangePropertyValue(ref volume, value); }
        }
    }
}
