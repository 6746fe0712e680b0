using System.Text.Json;
using System.Threading.Tasks;
using DravaLix.Framework.Abstractions.SecuredStorage;
using Xamarin.Essentials;

namespace DravaLix.Framework.SecuredStorage
{
    /// <summary>
    /// Implements ISecuredStorage interface on Xamarin.Essentials secure storage; each value is kept
    /// as its JSON text.
    /// </summary>
    /// <seealso cref="ISecuredStorage" />
    public class SecuredStorage : ISecuredStorage
    {
        /// <inheritdoc cref="ISecuredStorage.GetAsync{T}"/>
        public async Task<T> GetAsync<T>(string key)
        {
            string json = await SecureStorage.GetAsync(key);
            return json == null ? default : JsonSerializer.Deserialize<T>(json);
        }

        /// <inheritdoc cref="ISecuredStorage.SetAsync{T}"/>
        public Task SetAsync<T>(string key, T value) => SecureStorage.SetAsync(key, JsonSerializer.Serialize(value));

        /// <inheritdoc cref="ISecuredStorage.Remove"/>
        public bool Remove(string key) => SecureStorage.Remove(key);
    }
}
