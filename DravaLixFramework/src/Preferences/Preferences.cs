using System.Text.Json;
using DravaLix.Framework.Abstractions.Preferences;

namespace DravaLix.Framework.Preferences
{
    /// <summary>
    /// Implements IPreferences interface on Xamarin.Essentials preferences; each value is kept as
    /// its JSON text.
    /// </summary>
    /// <seealso cref="IPreferences" />
    public class Preferences : IPreferences
    {
        /// <inheritdoc cref="IPreferences.Get{T}(string)"/>
        public T Get<T>(string key) => Get(key, default(T));

        /// <inheritdoc cref="IPreferences.Get{T}(string, T)"/>
        public T Get<T>(string key, T defaultValue)
        {
            string json = Xamarin.Essentials.Preferences.Get(key, null);
            return json == null ? defaultValue : JsonSerializer.Deserialize<T>(json);
        }

        /// <inheritdoc cref="IPreferences.Set{T}(string, T)"/>
        public void Set<T>(string key, T value) => Xamarin.Essentials.Preferences.Set(key, JsonSerializer.Serialize(value));

        /// <inheritdoc cref="IPreferences.Contains"/>
        public bool Contains(string key) => Xamarin.Essentials.Preferences.ContainsKey(key);
    }
}
