/*
 * Start and stop contract for a subscriber, with each call taking a CancellationToken.
 */
using System.Threading;
using System.Threading.Tasks;

namespace DravaLix.Mobile.Application.Abstractions.Subscribers
{
    public interface IHostedSubscriber
    {
        Task StartAsync(CancellationToken cancellationToken);
        Task StopAsync(CancellationToken cancellationToken);
    }
}
