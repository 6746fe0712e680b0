using System.Threading.Tasks;

namespace DravaLix.Framework.Abstractions.UriSchemeLauncher
{
    /// <summary>
    /// Opens addresses with the app registered for their scheme.
    /// </summary>
    public interface IUriSchemeLauncher
    {
        Task<bool> CanOpenAsync(string uri);

        Task OpenAsync(string uri);
    }
}
