using System.Threading.Tasks;

namespace DravaLix.Framework.Abstractions.SecuredStorage
{
    /// <summary>
    /// Encrypted key-value store for secrets such as tokens.
    /// </summary>
    public interface ISecuredStorage
    {
        Task<T> GetAsync<T>(string key);

        Task SetAsync<T>(string key, T value);

        bool Remove(string key);
    }
}
