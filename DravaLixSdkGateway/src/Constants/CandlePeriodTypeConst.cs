/*
 * Period type strings: eight intraday values, then daily, weekly and monthly. Each intraday value
 * is "INTRADAY", a space and a number, and its constant name joins the two with an underscore.
 */
namespace DravaLix.Sdk.Gateway.Constants
{
    public static class CandlePeriodTypeConst
    {
        public const string INTRADAY_1 = "INTRADAY 1";
        public const string INTRADAY_5 = "INTRADAY 5";
        public const string INTRADAY_15 = "INTRADAY 15";
        public const string INTRADAY_30 = "INTRADAY 30";
        public const string INTRADAY_60 = "INTRADAY 60";
        public const string INTRADAY_120 = "INTRADAY 120";
        public const string INTRADAY_180 = "INTRADAY 180";
        public const string INTRADAY_240 = "INTRADAY 240";
        public const string DAILY = "DAILY";
        public const string WEEKLY = "WEEKLY";
        public const string MONTHLY = "MONTHLY";
    }
}
