using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Abstractions.Subscribers;
using DravaLix.Mobile.Application.Subscribers.SignalR;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.DependencyInjection;

namespace DravaLix.Tests.Application
{
    /// <summary>
    /// The SignalR push job: a hosted subscriber joins its hub and publishes what the hub sends.
    /// </summary>
    [Collection(AppCollection.Name)]
    public class SignalRTests
    {
        public static readonly Guid EventDateId = Guid.NewGuid();

        /// <summary>A calendar hub that sends one update to each client that joins.</summary>
        public class CalendarTestHub : Hub
        {
            public override Task OnConnectedAsync() =>
                Clients.Caller.SendAsync("EventDateUpdated", new { eventDateId = EventDateId, actual = 3.1m, isBetter = true });
        }

        [Fact]
        public async Task CalendarSubscriber_JoinsItsHubAndPublishesTheUpdates()
        {
            var builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.UseUrls("http://127.0.0.1:0");
            builder.Services.AddSignalR();
            await using var server = builder.Build();
            server.MapHub<CalendarTestHub>("/hubs/calendar");
            await server.StartAsync();
            var serverUrl = server.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();

            using var app = new AppHost(pushServerUrl: serverUrl);
            var updates = new TaskCompletionSource<EventDateUpdatedMessage>(TaskCreationOptions.RunContinuationsAsynchronously);
            app.Get<IPubSub<EventDateUpdatedMessage>>().Sub(this, m => updates.TrySetResult(m));
            var subscriber = app.Get<IEnumerable<IHostedSubscriber>>().OfType<CalendarSignalRSubscriber>().Single();

            await subscriber.StartAsync(CancellationToken.None);
            var update = await updates.Task.WaitAsync(TimeSpan.FromSeconds(10));
            await subscriber.DisposeAsync();

            Assert.Equal((EventDateId, 3.1m, true), (update.EventDateId, update.Actual, update.IsBetter));
        }
    }
}
