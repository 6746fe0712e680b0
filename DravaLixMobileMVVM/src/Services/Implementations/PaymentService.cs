/*
 * Restores the newest store subscription for a user. It connects to the in-app billing store,
 * reads subscription purchases, picks the latest by transaction date and maps its product to a
 * campaign subscription id. It then hands off to a platform-specific subclass, which also supplies
 * the store id of each campaign subscription and the subscribe step. A loading indicator covers
 * the flow, each outcome shows an alert, and the payment log records the request and its result.
 */
using DravaLix.Framework.Abstractions.Alert;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Abstractions.Services.Contracts;
using DravaLix.Mobile.MVVM.Resources.Localization;
using Microsoft.Extensions.Logging;
using Plugin.InAppBilling;
using System;
using System.Linq;
using System.Threading.Tasks;
using LogLevel = DravaLix.Mobile.Application.Abstractions.Dtos.LogLevel;

namespace DravaLix.Mobile.MVVM.Services.Implementations
{
	public abstract class PaymentService
	{
		private readonly IInAppBilling iInAppBilling;
		private readonly ILogAppPaymentService iLogAppPaymentService;
		private readonly ILogger<PaymentService> iLogger;
		private readonly IAlert iAlert;

		public abstract string GetStoreId(CampaignSubscription campaignSubscription);

		public abstract Task<bool> SubscribeAsync(string subscriptionId, InAppBillingPurchase inAppBillingPurchase);

		public PaymentService(
			IInAppBilling iInAppBilling,
			ILogAppPaymentService iLogAppPaymentService,
			ILogger<PaymentService> iLogger,
			IAlert iAlert)
		{
			this.iInAppBilling = iInAppBilling ?? throw new ArgumentNullException(nameof(iInAppBilling));
			this.iLogAppPaymentService = iLogAppPaymentService ?? throw new ArgumentNullException(nameof(iLogAppPaymentService));
			this.iLogger = iLogger ?? throw new ArgumentNullException(nameof(iLogger));
			this.iAlert = iAlert ?? throw new ArgumentNullException(nameof(iAlert));
		}

		/// <summary>
		/// Returns true only when the platform restore succeeds. A null user returns false at once,
		/// with no alert and no loading indicator.
		/// </summary>
		public async Task<bool> RestorePurchasesAsync(User user, Campaign campaign)
		{
			var result = false;
			if (user == null)
			{
				return result;
			}

			try
			{
				// The finally block also calls HideLoading, so the indicator is hidden on every
				// path, including the early returns.
				using (this.iAlert.Loading(AppResources.RestoringPurchases))
				{
					var connected = await this.iInAppBilling.ConnectAsync();
					if (!connected)
					{
						await this.iAlert.ShowAsync(AppResources.Subscription, AppResources.CannotConnectAppStore, AppResources.Ok);

						this.iLogger.LogError("There was an error trying to connect to the App Store");
						return false;
					}

					var purchases = await this.iInAppBilling.GetPurchasesAsync(Plugin.InAppBilling.ItemType.Subscription);
					if (purchases == null ||
						!purchases.Any())
					{
						await this.iAlert.ShowAsync(AppResources.Subscription, AppResources.NoActivePurchases, AppResources.Ok);

						return false;
					}

					// Sorting ascending and taking the last item gives the purchase with the
					// newest transaction date. Purchases with equal dates keep their store order,
					// so the one listed later wins.
					var latestTransaction = purchases.OrderBy(x => x.TransactionDateUtc).Last();

					// Store ids are compared with the product id ignoring case. First throws when
					// no campaign subscription matches; that lands in the catch block and shows
					// the restore-failed alert.
					var subscriptionId = campaign.CampaignSubscriptions?.First(x => string.Equals(this.GetStoreId(x), latestTransaction.ProductId, StringComparison.InvariantCultureIgnoreCase))?.Id.ToString();

					var logInformation = $"email: {user.Email} - userId: {user.Id} - productId: {subscriptionId}";
					this.iLogAppPaymentService.Log(LogLevel.Info, new PaymentLogMessage { Message = $"Restore DORVEREN subscription request. {logInformation}" });

					result = await this.ExecuteRestoreByPlatformAsync(subscriptionId, latestTransaction);
					if (result)
					{
						this.iLogAppPaymentService.Log(LogLevel.Info, new PaymentLogMessage { Message = $"Restore DORVEREN subscription SUCCESS. {logInformation}" });
						await this.iAlert.ShowAsync(AppResources.Subscription, AppResources.PurchasesRestored, AppResources.Ok);
					}
					else
					{
						this.iLogAppPaymentService.Log(LogLevel.Info, new PaymentLogMessage { Message = $"Restore DORVEREN subscription not found. {logInformation}" });
						await this.iAlert.ShowAsync(AppResources.Subscription, AppResources.NoActivePurchases, AppResources.Ok);
					}

					return result;
				}
			}
			catch (Exception ex)
			{
				await this.iAlert.ShowAsync(AppResources.Subscription, AppResources.ErrorRestorePurchase, AppResources.Ok);
				this.iLogAppPaymentService.Log(LogLevel.Error, new PaymentLogMessage { Message = $"Restore DORVEREN subscription FAILED. email: {user.Email} - userId: {user.Id}" });
				this.iLogger.LogError(ex, "There was an error on restoring the purchases.");
			}
			finally
			{
				this.iAlert.HideLoading();
			}

			return false;
		}

		public abstract Task<bool> ExecuteRestoreByPlatformAsync(string subscriptionId, InAppBillingPurchase latestTransaction);
	}
}
