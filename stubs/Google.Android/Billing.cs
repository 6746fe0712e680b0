// Stand-in for Google Play Billing's result type: the response code and debug message of a billing call.
using System;
using Android.Runtime;

namespace Android.BillingClient.Api
{
	public enum BillingResponseCode
	{
		ServiceTimeout = -3,
		FeatureNotSupported = -2,
		ServiceDisconnected = -1,
		Ok = 0,
		UserCancelled = 1,
		ServiceUnavailable = 2,
		BillingUnavailable = 3,
		ItemUnavailable = 4,
		DeveloperError = 5,
		Error = 6,
		ItemAlreadyOwned = 7,
		ItemNotOwned = 8,
	}

	[Register ("com/android/billingclient/api/BillingResult", DoNotGenerateAcw = true)]
	public sealed class BillingResult : Java.Lang.Object
	{
		BillingResult (BillingResponseCode responseCode, string debugMessage)
		{
			ResponseCode = responseCode;
			DebugMessage = debugMessage;
		}

		public BillingResponseCode ResponseCode { get; }
		public string DebugMessage { get; }

		public static Builder NewBuilder () => new Builder ();

		[Register ("com/android/billingclient/api/BillingResult$Builder", DoNotGenerateAcw = true)]
		public sealed class Builder : Java.Lang.Object
		{
			BillingResponseCode responseCode = BillingResponseCode.Error;
			string debugMessage = "";

			internal Builder () { }

			public Builder SetResponseCode (BillingResponseCode responseCode) { this.responseCode = responseCode; return this; }
			public Builder SetDebugMessage (string debugMessage) { this.debugMessage = debugMessage; return this; }
			public BillingResult Build () => new BillingResult (responseCode, debugMessage);
		}
	}
}
