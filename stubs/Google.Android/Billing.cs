// Stand-in for Google Play Billing's result type: the result a purchases-updated callback carries (the unpaid store raises none).
using System;
using Android.Runtime;

namespace Android.BillingClient.Api
{
	[Register ("com/android/billingclient/api/BillingResult", DoNotGenerateAcw = true)]
	public sealed class BillingResult : Java.Lang.Object
	{
		BillingResult () { }
	}
}
