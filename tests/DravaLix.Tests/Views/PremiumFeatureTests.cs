/*
 * Checks that publishing a premium user makes the app connect to a SignalR hub. The test starts a
 * local SignalR server, maps a hub at the path named in the app's SignalR options, and then points
 * the options' PushServerUrl at that server's bound address. The hub's OnConnectedAsync completes
 * the static Joined source, and the test waits up to ten seconds for that to happen.
 */
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.Application.Abstractions.Dtos;
using DravaLix.Mobile.Application.Options;
using DravaLix.Mobile.MVVM.Views;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

namespace DravaLix.Tests.Views;

[Collection(ViewsCollection.Name)]
public class PremiumFeatureTests
{
    /// <summary>
    /// This is static so that the hub, which SignalR creates for each connection, can reach it. The
    /// option runs awaiting continuations outside the hub's connection callback.
    /// </summary>
    private static readonly TaskCompletionSource Joined = new(TaskCreationOptions.RunContinuationsAsynchronously);

    /// <summary>A signals hub that records a client joining.</summary>
    public class SignalsTestHub : Hub
    {
        public override Task OnConnectedAsync()
        {
            Joined.TrySetResult();
            return Task.CompletedTask;
        }
    }

    public PremiumFeatureTests() => ViewsHost.Start();

    [Fact]
    public async Task A_premium_users_sign_in_joins_the_signals_hub()
    {
        var builder = WebApplication.CreateSlimBuilder();
        // Port 0 lets the OS pick a free loopback port, which is read back after the server
        // starts.
        builder.WebHost.UseUrls("http://127.0.0.1:0");
        builder.Services.AddSignalR();
        await using var server = builder.Build();
        var options = ViewsHost.Get<IOptionsMonitor<SignalROptions>>().CurrentValue;
        server.MapHub<SignalsTestHub>("/" + options.Signal.Hub);
        await server.StartAsync();
        // Set only after StartAsync, because before that the server has no bound address to
        // report. It is written onto the same options object whose hub path was used above.
        options.PushServerUrl = server.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();

        ViewsHost.OnMainThread(() => Task.FromResult(ViewsHost.Get<App>()));
        var users = ViewsHost.Get<IPubSub<User>>();
        users.Pub(new User { IsPremium = true });
        await Joined.Task.WaitAsync(TimeSpan.FromSeconds(10));
        // Publishing a default User (IsPremium false) afterwards puts the shared host back to a
        // non-premium user.
        users.Pub(new User());
    }
}
