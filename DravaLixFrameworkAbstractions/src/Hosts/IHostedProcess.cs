using System.Threading;
using System.Threading.Tasks;

namespace DravaLix.Framework.Abstractions.Hosts
{
    /// <summary>
    /// Work that runs for the life of the app host.
    /// </summary>
    public interface IHostedProcess
    {
        Task StartAsync(CancellationToken cancellationToken);

        Task StopAsync(CancellationToken cancellationToken);
    }
}
