/*
 * Wraps the user endpoints of a REST gateway: password, Google and Apple sign-in, token refresh,
 * registration, password recovery, store subscriptions and restores, subscription cancelling,
 * account deletion, push-token registration and payment intents. One HttpClient carries every
 * call, and the constructor fixes its base address from options. Plain calls post relative paths
 * to that base. The bearer-authenticated calls either build an absolute URI from the base address
 * text or set the client's default Authorization header. Public Apple and Google overloads
 * validate their input, then pass to shared private helpers that hold the HTTP logic. Every method
 * except RegisterAsync catches transport, status and JSON errors, logs them, and returns null,
 * false or a failed status object.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using DravaLix.Framework.Abstractions.Logging;
using DravaLix.Framework.Abstractions.Requests;
using DravaLix.Sdk.Gateway.Options;
using DravaLix.Sdk.Gateway.Services.Contracts;
using DravaLix.Sdk.Gateway.Services.Requests;
using DravaLix.Sdk.Gateway.Services.Responses;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace DravaLix.Sdk.Gateway.Services.Implementations
{
    /// <summary>
    /// Service to manage user accounts through the REST gateway
    /// </summary>
    public class UserRest : IUserRest
    {
        /// <summary>
        /// Shared by every method. Its BaseAddress is set once in the constructor.
        /// RegisterForFirebaseNotificationsAsync, UnRegisterForFirebaseNotificationsAsync and
        /// RegisterPaymentIntentAsync also assign its DefaultRequestHeaders.Authorization, which
        /// then remains set on the client.
        /// </summary>
        private readonly HttpClient httpClient;
        private readonly ILogger<UserRest> iLogger;
        /// <summary>
        /// Read only in the constructor, through CurrentValue, so a later change to the Server
        /// option does not move an already built instance to a new address.
        /// </summary>
        private readonly IOptionsMonitor<GatewayOptions> options;

        /// <summary>
        /// Token endpoint shared by LoginAsync and RefreshTokenAsync; the two requests differ only
        /// in the grant_type form field and the credentials that go with it.
        /// </summary>
        private const string UserTokenEndpoint = "api/v1.0/user/token";

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="httpClient"></param>
        /// <param name="iLogger"></param>
        /// <param name="options"></param>
        public UserRest(HttpClient httpClient, ILogger<UserRest> iLogger, IOptionsMonitor<GatewayOptions> options)
        {
            this.httpClient = httpClient;
            this.iLogger = iLogger;
            this.options = options;

            this.httpClient.BaseAddress = new Uri(options.CurrentValue.Server);
        }

        /// <summary>
        /// Login into DravaLix.
        /// </summary>
        /// <param name="email"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public async Task<UserTokenResponse> LoginAsync(string email, string password)
        {
            // Because this method is async, these argument exceptions are not raised at the call
            // itself; they are stored in the returned task and surface when it is awaited. The
            // same holds for the checks in the other async methods.
            if (email == null)
            {
                throw new ArgumentNullException(nameof(email));
            }

            if (password == null)
            {
                throw new ArgumentNullException(nameof(password));
            }

            try
            {
                // OAuth 2.0 resource-owner password grant, sent as
                // application/x-www-form-urlencoded, with the email in the username field;
                // FormUrlEncodedContent escapes the values.
                FormUrlEncodedContent content = new FormUrlEncodedContent(new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("grant_type", "password"),
                    new KeyValuePair<string, string>("username", email),
                    new KeyValuePair<string, string>("password", password)
                });

                // Uses a PostAsync overload that takes an action label ("Login") in addition to
                // the path and content; the path resolves against the base address.
                HttpResponseMessage response = await httpClient.PostAsync(UserTokenEndpoint, content, "Login");
                // A non-2xx status throws HttpRequestException here, and the catch turns it into a
                // null result.
                response.EnsureSuccessStatusCode();

                string userTokenResponseStr = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<UserTokenResponse>(userTokenResponseStr);
            }
            catch (Exception ex)
            {
                // Catches anything raised inside the try, including JSON parse errors, logs it
                // with the email, and falls through to return null, so a failed login reaches the
                // caller as null rather than as an exception.
                iLogger.LogError(ex, $"{nameof(this.LoginAsync)} - {email}");
            }

            return null;
        }

        /// <summary>
        /// Returns SocialAsync's task directly, while AppleAsync awaits it; both give the caller
        /// the same result and the same exceptions.
        /// </summary>
        public Task<UserTokenResponse> GoogleAsync(string googleToken)
        {
            return SocialAsync(googleToken, "google", "Login Google");
        }

        public async Task<UserTokenResponse> AppleAsync(string appleToken)
        {
            return await SocialAsync(appleToken, "apple", "Login Apple");
        }

        /// <summary>
        /// Shared by GoogleAsync and AppleAsync. socialNetwork becomes the last path segment, so
        /// "google" posts the body {"token":"..."} to api/v1.0/user/mobile/google.
        /// </summary>
        private async Task<UserTokenResponse> SocialAsync(string socialToken, string socialNetwork, string actionName)
        {
            if (socialToken == null)
            {
                throw new ArgumentNullException(nameof(socialToken));
            }

            if (socialNetwork == null)
            {
                throw new ArgumentNullException(nameof(socialNetwork));
            }

            try
            {
                string requestStr = JsonSerializer.Serialize(new { token = socialToken });
                HttpContent content = new StringContent(requestStr, Encoding.UTF8, "application/json");
                string url = $"api/v1.0/user/mobile/{socialNetwork}";

                HttpResponseMessage response = await httpClient.PostAsync(url, content, actionName);
                // A non-success status, or a body that is not JSON, throws into the catch below
                // and yields null.
                response.EnsureSuccessStatusCode();
                string userTokenResponseStr = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<UserTokenResponse>(userTokenResponseStr);
            }
            catch (Exception ex)
            {
                // Logs the network name but not the token, then falls through to return null.
                iLogger.LogError(ex, $"{nameof(this.SocialAsync)} - {socialNetwork}");
            }

            return null;
        }

        public async Task<UserTokenResponse> RefreshTokenAsync(string refreshToken)
        {
            // A null, empty or whitespace token returns null at once, with no request and no log
            // entry.
            if (string.IsNullOrWhiteSpace(refreshToken))
            {
                return null;
            }

            UserTokenResponse result = null;

            try
            {
                // OAuth 2.0 refresh_token grant, sent to the same token endpoint LoginAsync uses.
                FormUrlEncodedContent content = new FormUrlEncodedContent(new List<KeyValuePair<string, string>> {
                    new KeyValuePair<string, string>( "grant_type", "refresh_token" ),
                    new KeyValuePair<string, string>( "refresh_token", refreshToken )
                });

                // Calls the two-argument HttpClient.PostAsync, with no action label, and waits on
                // it synchronously through GetAwaiter().GetResult() instead of awaiting.
                HttpResponseMessage response = httpClient.PostAsync(UserTokenEndpoint, content).GetAwaiter().GetResult();

                // Unlike LoginAsync, a non-success status is neither thrown nor logged; result
                // simply stays null.
                if (response.IsSuccessStatusCode)
                {
                    string userTokenResponseStr = await response.Content.ReadAsStringAsync();
                    result = JsonSerializer.Deserialize<UserTokenResponse>(userTokenResponseStr);
                }
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, nameof(RefreshTokenAsync));
            }

            return result;
        }

        public async Task<RegisterResponse> RegisterAsync(RegisterRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // Whitespace-only values fail as well as null or empty ones, before any serialization
            // or request.
            if (string.IsNullOrWhiteSpace(request.Email))
            {
                throw new ArgumentException("email");
            }

            if (string.IsNullOrWhiteSpace(request.Password))
            {
                throw new ArgumentException("password");
            }

            // There is no try/catch in this method, so serialization, transport, status and JSON
            // errors all propagate to the caller.
            string requestStr = JsonSerializer.Serialize(request);
            HttpContent content = new StringContent(requestStr, Encoding.UTF8, "application/json");

            HttpResponseMessage response = await httpClient.PostAsync("api/v1.0/user/register", content, "Register");
            response.EnsureSuccessStatusCode();

            string resultStr = await response.Content.ReadAsStringAsync();

            return JsonSerializer.Deserialize<RegisterResponse>(resultStr);
        }

        public async Task<bool> ForgotPasswordAsync(string email)
        {
            // Rejects null, empty and whitespace addresses before any request is made.
            if (string.IsNullOrWhiteSpace(email))
            {
                throw new ArgumentException(nameof(email));
            }

            try
            {
                string requestStr = JsonSerializer.Serialize(new { email = email });
                HttpContent content = new StringContent(requestStr, Encoding.UTF8, "application/json");

                HttpResponseMessage response = await httpClient.PostAsync("api/v1.0/user/forgotpassword", content, "Forgot Password");
                response.EnsureSuccessStatusCode();
                // EnsureSuccessStatusCode has already thrown for any non-2xx status, so this line
                // returns true whenever it is reached; failures return false through the catch.
                return response.IsSuccessStatusCode;
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, nameof(ForgotPasswordAsync));
            }

            return false;
        }

        public async Task<bool> ResetPasswordAsync(ResetPasswordRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            // default(Guid) equals Guid.Empty, so an unset UserId is rejected before anything is
            // sent.
            if (request.UserId == default(Guid))
            {
                throw new ArgumentException(nameof(request.UserId));
            }

            if (string.IsNullOrWhiteSpace(request.NewPassword))
            {
                throw new ArgumentException(nameof(request.NewPassword));
            }

            if (string.IsNullOrWhiteSpace(request.Code))
            {
                throw new ArgumentException(nameof(request.Code));
            }

            try
            {
                string requestStr = JsonSerializer.Serialize(request);
                HttpContent content = new StringContent(requestStr, Encoding.UTF8, "application/json");

                HttpResponseMessage response = await httpClient.PostAsync("api/v1.0/user/resetPassword", content, "Reset Password");
                response.EnsureSuccessStatusCode();
                // Same pattern as ForgotPasswordAsync: this line returns true when it is reached,
                // and any failed status returns false through the catch.
                return response.IsSuccessStatusCode;
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, nameof(ResetPasswordAsync));
            }

            return false;
        }

        /// <summary>
        /// Subscribe apple
        /// </summary>
        /// <param name="userAccessToken"></param>
        /// <param name="productId"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentException"></exception>
        public async Task<bool> SubscribeAsync(string userAccessToken, string productId, AppleSubscriptionRequest request)
        {
            // The generic helper this overload calls checks none of its arguments, so validation
            // happens here. The helper is reached only with a non-empty receipt, transaction id,
            // access token and product id.
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (string.IsNullOrWhiteSpace(request.ReceiptData))
            {
                throw new ArgumentException(nameof(request.ReceiptData));
            }

            if (string.IsNullOrWhiteSpace(request.TransactionId))
            {
                throw new ArgumentException(nameof(request.TransactionId));
            }

            if (string.IsNullOrWhiteSpace(userAccessToken))
            {
                throw new ArgumentException(nameof(userAccessToken));
            }

            if (string.IsNullOrWhiteSpace(productId))
            {
                throw new ArgumentException(nameof(productId));
            }

            // The five-argument call resolves to the private generic SubscribeAsync, with T
            // inferred as AppleSubscriptionRequest and the platform set to "apple".
            return await this.SubscribeAsync("apple", userAccessToken, productId, request, "Subscribe Apple");
        }

        /// <summary>
        /// Subscribe google
        /// </summary>
        /// <param name="userAccessToken"></param>
        /// <param name="productId"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentException"></exception>
        public async Task<bool> SubscribeAsync(string userAccessToken, string productId, GoogleSubscriptionRequest request)
        {
            // Checks PurchaseToken where the Apple overload checks ReceiptData; the remaining
            // checks are the same.
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (string.IsNullOrWhiteSpace(request.PurchaseToken))
            {
                throw new ArgumentException(nameof(request.PurchaseToken));
            }

            if (string.IsNullOrWhiteSpace(request.TransactionId))
            {
                throw new ArgumentException(nameof(request.TransactionId));
            }

            if (string.IsNullOrWhiteSpace(userAccessToken))
            {
                throw new ArgumentException(nameof(userAccessToken));
            }

            if (string.IsNullOrWhiteSpace(productId))
            {
                throw new ArgumentException(nameof(productId));
            }

            // T is inferred as GoogleSubscriptionRequest, so the helper serializes the Google
            // request's fields under the "google" platform segment.
            return await this.SubscribeAsync("google", userAccessToken, productId, request, "Subscribe Google");
        }

        /// <summary>
        /// Restore Purchases apple
        /// </summary>
        /// <param name="userAccessToken"></param>
        /// <param name="productId"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentException"></exception>
        public async Task<bool> RestorePurchasesAsync(string userAccessToken, string productId, AppleSubscriptionRequest request)
        {
            // Same checks as the Apple SubscribeAsync; only the endpoint reached through the
            // helper differs.
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (string.IsNullOrWhiteSpace(request.ReceiptData))
            {
                throw new ArgumentException(nameof(request.ReceiptData));
            }

            if (string.IsNullOrWhiteSpace(request.TransactionId))
            {
                throw new ArgumentException(nameof(request.TransactionId));
            }

            if (string.IsNullOrWhiteSpace(userAccessToken))
            {
                throw new ArgumentException(nameof(userAccessToken));
            }

            if (string.IsNullOrWhiteSpace(productId))
            {
                throw new ArgumentException(nameof(productId));
            }

            // Resolves to the private generic RestorePurchasesAsync with the platform set to
            // "apple".
            return await this.RestorePurchasesAsync("apple", userAccessToken, productId, request, "Restore Purchase Apple");
        }

        /// <summary>
        /// Restore Purchases google
        /// </summary>
        /// <param name="userAccessToken"></param>
        /// <param name="productId"></param>
        /// <param name="request"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentException"></exception>
        public async Task<bool> RestorePurchasesAsync(string userAccessToken, string productId, GoogleSubscriptionRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (string.IsNullOrWhiteSpace(request.PurchaseToken))
            {
                throw new ArgumentException(nameof(request.PurchaseToken));
            }

            if (string.IsNullOrWhiteSpace(request.TransactionId))
            {
                throw new ArgumentException(nameof(request.TransactionId));
            }

            if (string.IsNullOrWhiteSpace(userAccessToken))
            {
                throw new ArgumentException(nameof(userAccessToken));
            }

            if (string.IsNullOrWhiteSpace(productId))
            {
                throw new ArgumentException(nameof(productId));
            }

            // Resolves to the private generic RestorePurchasesAsync with the platform set to
            // "google".
            return await this.RestorePurchasesAsync("google", userAccessToken, productId, request, "Restore Purchase Google");
        }

        /// <summary>
        /// Cancel subscription
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="userAccessToken"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentException"></exception>
        public async Task<CancelSubscriptionResponse> CancelSubscriptionAsync(string userId, string userAccessToken)
        {
            // A null, empty or whitespace id all throw ArgumentNullException. userAccessToken is
            // not checked and is sent as given.
            if (string.IsNullOrWhiteSpace(userId))
            {
                throw new ArgumentNullException(nameof(userId));
            }

            try
            {
                string url = $"api/v1.0/user/payment/{userId}/subscription";

                HttpRequestMessage request = new HttpRequestMessage
                {
                    RequestUri = new Uri(string.Format("{0}{1}", this.httpClient.BaseAddress, url)),
                    Method = HttpMethod.Put
                };
                // The bearer token is set on this request message only, so the client's default
                // headers are left untouched.
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", userAccessToken);

                HttpResponseMessage response = await httpClient.SendAsync(request, "Cancel Subscription");
                response.EnsureSuccessStatusCode();

                string resultStr = await response.Content.ReadAsStringAsync();

                return JsonSerializer.Deserialize<CancelSubscriptionResponse>(resultStr);
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, nameof(CancelSubscriptionAsync));
            }

            // On any logged failure the caller gets a response object with Status Failed instead
            // of null.
            return new CancelSubscriptionResponse
            {
                Status = CancelSubscriptionStatusType.Failed,
            };
        }

        /// <summary>
        /// Shared by both public SubscribeAsync overloads. T is the platform-specific request type,
        /// so JsonSerializer.Serialize&lt;T&gt; writes that type's properties.
        /// </summary>
        private async Task<bool> SubscribeAsync<T>(string platform, string userAccessToken, string productId, T request, string actionName)
        {
            try
            {
                string resquestStr = JsonSerializer.Serialize(request);
                // For productId "p1" and platform "google" the path is
                // api/v1.0/user/payment/products/subscribe/p1/google. The absolute URI is built
                // from the base address text, as in CancelSubscriptionAsync.
                string url = $"api/v1.0/user/payment/products/subscribe/{productId}/{platform}";

                HttpRequestMessage request2 = new HttpRequestMessage
                {
                    Content = new StringContent(resquestStr, Encoding.UTF8, "application/json"),
                    RequestUri = new Uri(string.Format("{0}{1}", this.httpClient.BaseAddress, url)),
                    Method = HttpMethod.Post,
                };
                request2.Headers.Authorization = new AuthenticationHeaderValue("Bearer", userAccessToken);

                HttpResponseMessage response = await httpClient.SendAsync(request2, $"{actionName} - {productId}");

                // Only status 200 counts as success; other 2xx codes such as 201 or 204 return
                // false. Because nothing throws on a bad status, a non-success status also returns
                // false without being logged.
                return response.IsSuccessStatusCode == true && response.StatusCode == HttpStatusCode.OK;
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, $"{nameof(SubscribeAsync)} - {platform}");
            }

            return false;
        }

        /// <summary>
        /// Same shape as the subscribe helper but posts to the restorepurchases path; for example,
        /// product "p1" on "apple" gives .../products/restorepurchases/p1/apple.
        /// </summary>
        private async Task<bool> RestorePurchasesAsync<T>(string platform, string userAccessToken, string productId, T request, string actionName)
        {
            try
            {
                string resquestStr = JsonSerializer.Serialize(request);
                string url = $"api/v1.0/user/payment/products/restorepurchases/{productId}/{platform}";

                HttpRequestMessage request2 = new HttpRequestMessage
                {
                    Content = new StringContent(resquestStr, Encoding.UTF8, "application/json"),
                    RequestUri = new Uri(string.Format("{0}{1}", this.httpClient.BaseAddress, url)),
                    Method = HttpMethod.Post
                };
                request2.Headers.Authorization = new AuthenticationHeaderValue("Bearer", userAccessToken);

                HttpResponseMessage response = await httpClient.SendAsync(request2, $"{actionName} - {productId}");

                // As with subscribing, only exactly 200 OK returns true, and an unsuccessful
                // status is not logged.
                return response.IsSuccessStatusCode == true && response.StatusCode == HttpStatusCode.OK;
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, $"{nameof(RestorePurchasesAsync)} - {platform}");
            }

            return false;
        }

        /// <summary>
        /// Deletes a user account from backend and all related data.
        /// </summary>
        /// <param name="userAccessToken"></param>
        /// <param name="appleToken"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public async Task<bool> DeleteAccountAsync(string userAccessToken, string appleToken = null)
        {
            // Only the access token is required; appleToken may stay null.
            if (string.IsNullOrWhiteSpace(userAccessToken))
            {
                throw new ArgumentNullException(nameof(userAccessToken));
            }

            try
            {
                // With no appleToken the body is {"appleToken":null}, because the serializer
                // writes null properties by default. It is sent as the body of a DELETE request.
                string requestStr = JsonSerializer.Serialize(new { appleToken = appleToken });

                HttpRequestMessage request = new HttpRequestMessage
                {
                    Content = new StringContent(requestStr, Encoding.UTF8, "application/json"),
                    RequestUri = new Uri(string.Format("{0}api/v1.0/user", this.httpClient.BaseAddress)),
                    Method = HttpMethod.Delete
                };
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", userAccessToken);

                HttpResponseMessage response = await httpClient.SendAsync(request, "Delete Account");
                response.EnsureSuccessStatusCode();

                // Any 2xx status counts as a deletion; the response body is not read.
                return true;
            }
            catch (Exception ex)
            {
                iLogger.LogError(ex, nameof(DeleteAccountAsync));
            }

            return false;
        }

        public async Task RegisterForFirebaseNotificationsAsync(RegisterForPushNotificationsRequest request, string userAccessToken)
        {
            string requestStr = JsonSerializer.Serialize(request);

            // Sets the header on the client's defaults rather than on a request message, so it
            // remains on the shared HttpClient for later calls until another method replaces it.
            this.httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", userAccessToken);

            StringContent content = new StringContent(requestStr, Encoding.UTF8, "application/json");
            string url = $"api/v1.0/firebasetokensettings";
            try
            {
                // Waits on PutAsync synchronously. The method contains no await, so it runs to
                // completion before returning an already finished task.
                HttpResponseMessage response = this.httpClient.PutAsync(url, content).GetAwaiter().GetResult();
                // Success here means exactly 204 No Content, so a 200 is logged as a failure.
                // Failures are only logged, never thrown, so the caller cannot tell them apart
                // from success.
                if (!response.IsSuccessStatusCode || response.StatusCode != HttpStatusCode.NoContent)
                {
                    this.iLogger.LogError($"Fail on ${nameof(RegisterForFirebaseNotificationsAsync)} - StatusCode: {response.StatusCode}");
                }
            }
            catch (Exception ex)
            {
                this.iLogger.LogError(ex, nameof(RegisterForFirebaseNotificationsAsync));
            }
        }

        public async Task UnRegisterForFirebaseNotificationsAsync(string userId, string fcmToken, string userAccessToken)
        {
            this.httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", userAccessToken);

            // For userId "u1" and fcmToken "t1" the path is
            // api/v1.0/firebasetokensettings/user/u1?token=t1; both values are inserted as given.
            string url = $"api/v1.0/firebasetokensettings/user/" + $"{userId}" + "?token=" + $"{fcmToken}";

            try
            {
                // Waits synchronously, as the register method does; a status other than 204 is
                // only logged.
                HttpResponseMessage response = this.httpClient.DeleteAsync(url).GetAwaiter().GetResult();
                if (!response.IsSuccessStatusCode || response.StatusCode != HttpStatusCode.NoContent)
                {
                    this.iLogger.LogError($"Fail on ${nameof(UnRegisterForFirebaseNotificationsAsync)} - StatusCode: {response.StatusCode}");
                }
            }
            catch (Exception ex)
            {
                this.iLogger.LogError(ex, nameof(UnRegisterForFirebaseNotificationsAsync));
            }
        }

        public async Task RegisterPaymentIntentAsync(Guid userId, Guid subscriptionId, string userAccessToken)
        {
            // Returns silently, with no request and no log entry, when either id is Guid.Empty.
            if (userId == Guid.Empty || subscriptionId == Guid.Empty)
            {
                return;
            }

            // Sets the shared client's default header, as the Firebase methods do, so it also
            // applies to later requests on this client.
            this.httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", userAccessToken);
            string url = $"/api/v1.0/paymentIntent";
            try
            {
                // Both ids are sent as strings in Guid's default hyphenated format, under the
                // property names userId and subscriptionId.
                var contentStr = JsonSerializer.Serialize(new { userId = userId.ToString(), subscriptionId = subscriptionId.ToString() });
                StringContent content = new StringContent(contentStr, Encoding.UTF8, "application/json");

                HttpResponseMessage response = await this.httpClient.PostAsync(url, content);

                // Any 2xx status counts as success here, unlike the exact 204 check in the
                // Firebase methods; failures are logged, and the caller gets no result to inspect.
                if (!response.IsSuccessStatusCode)
                {
                    this.iLogger.LogError($"Fail on ${nameof(RegisterPaymentIntentAsync)} - StatusCode: {response.StatusCode}");
                }
            }
            catch (Exception ex)
            {
                this.iLogger.LogError(ex, nameof(RegisterPaymentIntentAsync));
            }
        }
    }
}
