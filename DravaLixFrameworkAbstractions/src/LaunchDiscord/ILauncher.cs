using System.Threading.Tasks;

namespace DravaLix.Framework.Abstractions.LaunchDiscord
{
    /// <summary>
    /// Opens an address in the app that handles it.
    /// </summary>
    public interface ILauncher
    {
        Task OpenAsync(string uri);
    }
}
