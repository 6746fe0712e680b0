/*
 * Runs Preferences and SecuredStorage directly against the device stores. Every key carries a
 * Guid, so tests never read each other's values, and NewKey records each key for Dispose. The
 * tests round-trip simple values, dates and objects. They also read missing keys and read back
 * through a second instance.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DravaLix.Framework.Abstractions.Preferences.Dtos;

namespace DravaLix.Tests.Framework
{
    public class PreferencesTests : IDisposable
    {
        private readonly DravaLix.Framework.Preferences.Preferences preferences = new DravaLix.Framework.Preferences.Preferences();
        private readonly List<string> keys = new List<string>();

        /// <summary>
        /// The key is recorded before the test uses it, so Dispose removes it even if the test
        /// stops partway.
        /// </summary>
        private string NewKey()
        {
            string key = "test_" + Guid.NewGuid().ToString("N");
            keys.Add(key);
            return key;
        }

        public void Dispose()
        {
            // Setting null removes the key, so the app data folder keeps no test values.
            keys.ForEach(key => Xamarin.Essentials.Preferences.Set(key, null));
        }

        [Fact]
        public void Values_RoundTripAndMissingKeysGiveTheDefault()
        {
            string flagKey = NewKey(), dateKey = NewKey(), objectKey = NewKey(), missingKey = NewKey();
            // Compared to the exact value and its Kind, so Set and Get must keep both.
            DateTime now = DateTime.UtcNow;

            preferences.Set(flagKey, false);
            preferences.Set(dateKey, now);
            preferences.Set(objectKey, new NotificationUpdateActivationPreference { Values = new Dictionary<string, bool> { ["signals"] = false } });

            Assert.False(preferences.Get(flagKey, true));
            Assert.Equal(now, preferences.Get(dateKey, DateTime.MinValue));
            Assert.Equal(DateTimeKind.Utc, preferences.Get(dateKey, DateTime.MinValue).Kind);
            // Objects go through the generic overload and come back with their dictionary values
            // intact.
            Assert.False(preferences.Get<NotificationUpdateActivationPreference>(objectKey).Values["signals"]);
            Assert.True(preferences.Contains(flagKey));

            Assert.False(preferences.Contains(missingKey));
            // A missing key gives the default passed in, for bool and string alike, and null for
            // an object type.
            Assert.True(preferences.Get(missingKey, true));
            Assert.Equal(string.Empty, preferences.Get(missingKey, string.Empty));
            Assert.Null(preferences.Get<PostPayWallPreference>(missingKey));
        }

        [Fact]
        public void Values_AreSeenByANewInstance()
        {
            string key = NewKey();
            preferences.Set(key, new FilteredNewsPreference { Values = new[] { "eurusd", "gold" } });

            // A second instance reads the stored value, so nothing is held only in the first
            // instance's memory.
            var other = new DravaLix.Framework.Preferences.Preferences();

            Assert.Equal(new[] { "eurusd", "gold" }, other.Get<FilteredNewsPreference>(key).Values);
        }

        private class Token
        {
            public string AccessToken { get; set; }

            public DateTime Expiration { get; set; }
        }

        [Fact]
        public async Task SecuredStorage_RoundTripsRemovesAndGivesDefaultForMissingKeys()
        {
            var storage = new DravaLix.Framework.SecuredStorage.SecuredStorage();
            string key = NewKey();
            var token = new Token { AccessToken = "secret-token", Expiration = DateTime.UtcNow.AddHours(1) };

            // A missing key gives null rather than throwing.
            Assert.Null(await storage.GetAsync<Token>(key));

            await storage.SetAsync(key, token);
            Token read = await storage.GetAsync<Token>(key);
            Assert.Equal(token.AccessToken, read.AccessToken);
            Assert.Equal(token.Expiration, read.Expiration);

            // Remove reports whether the key existed: true the first time, false the second.
            Assert.True(storage.Remove(key));
            Assert.False(storage.Remove(key));
            Assert.Null(await storage.GetAsync<Token>(key));
        }
    }
}
