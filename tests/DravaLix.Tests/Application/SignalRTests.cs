/*
 * Starts a real ASP.NET Core SignalR server with two test hubs on a loopback port and points an
 * AppHost at it. Each hosted subscriber is then checked through the pub-sub message it publishes.
 * The calendar hub pushes on connect, so joining alone is enough. The posts hub pushes only after
 * Subscribe is invoked, so a second post shows the subscriber invoked it again on its new
 * connection.
 */
using DravaLix.Framework.Abstractions.PubSub;
using DravaLix.Mobile.Application.Abstractions.Dtos.Messages;
using DravaLix.Mobile.Application.Abstractions.Subscribers;
using DravaLix.Mobile.Application.Subscribers.SignalR;
using DravaLix.Tests.MVVM;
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
        /// <summary>
        /// Static, because SignalR creates hub instances itself and the hub and the test must share
        /// the id the hub sends.
        /// </summary>
        public static readonly Guid EventDateId = Guid.NewGuid();

        /// <summary>A calendar hub that sends one update to each client that joins.</summary>
        public class CalendarTestHub : Hub
        {
            /// <summary>
            /// Sends to the caller only, so each connection gets exactly one update.
            /// </summary>
            public override Task OnConnectedAsync() =>
                Clients.Caller.SendAsync("EventDateUpdated", new { eventDateId = EventDateId, actual = 3.1m, isBetter = true });
        }

        /// <summary>A posts hub that sends a post only to a connection that subscribes.</summary>
        public class PostTestHub : Hub
        {
            /// <summary>
            /// The title joins the subscription and the culture, which lets the test see both
            /// values the subscriber passed.
            /// </summary>
            public Task Subscribe(string culture, string subscription) =>
                Clients.Caller.SendAsync("PostCreated", new { id = Guid.NewGuid(), title = subscription + " " + culture });
        }

        private static async Task<WebApplication> StartHubsAsync()
        {
            var builder = WebApplication.CreateSlimBuilder();
            // Port 0 takes a free port, and UrlOf reads the address actually bound once the server
            // has started.
            builder.WebHost.UseUrls("http://127.0.0.1:0");
            builder.Services.AddSignalR();
            var server = builder.Build();
            server.MapHub<CalendarTestHub>("/hubs/calendar");
            server.MapHub<PostTestHub>("/hubs/posts");
            await server.StartAsync();
            return server;
        }

        /// <summary>
        /// Only valid after StartAsync, when the server has filled in its bound addresses.
        /// </summary>
        private static string UrlOf(WebApplication server) => server.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();

        [Fact]
        public async Task CalendarSubscriber_JoinsItsHubAndPublishesTheUpdates()
        {
            await using var server = await StartHubsAsync();
            using var app = new AppHost(pushServerUrl: UrlOf(server));
            // RunContinuationsAsynchronously stops the awaiting test from running inline on the
            // thread that calls TrySetResult.
            var updates = new TaskCompletionSource<EventDateUpdatedMessage>(TaskCreationOptions.RunContinuationsAsynchronously);
            // TrySetResult ignores any later update, so the first one is the one checked.
            app.Get<IPubSub<EventDateUpdatedMessage>>().Sub(this, m => updates.TrySetResult(m));
            var subscriber = app.Get<IEnumerable<IHostedSubscriber>>().OfType<CalendarSignalRSubscriber>().Single();

            await subscriber.StartAsync(CancellationToken.None);
            // WaitAsync bounds the wait, so a subscriber that never connects fails after ten
            // seconds instead of hanging the run.
            var update = await updates.Task.WaitAsync(TimeSpan.FromSeconds(10));
            await subscriber.DisposeAsync();

            Assert.Equal((EventDateId, 3.1m, true), (update.EventDateId, update.Actual, update.IsBetter));
        }

        [Fact]
        public async Task PostSubscriber_SubscribesAgainOnTheNewConnectionAfterAStopAndStart()
        {
            await using var server = await StartHubsAsync();
            using var app = new AppHost(pushServerUrl: UrlOf(server));
            var posts = new List<PostCreatedMessage>();
            // The lock guards the list, because posts arrive on a connection thread while the test
            // reads the count.
            app.Get<IPubSub<PostCreatedMessage>>().Sub(this, m => { lock (posts) posts.Add(m); });
            var subscriber = app.Get<IEnumerable<IHostedSubscriber>>().OfType<PostSignalRSubscriber>().Single();

            await subscriber.StartAsync(CancellationToken.None);
            // The first post arrives only once the subscriber has connected and invoked Subscribe.
            await Eventually.TrueAsync(() => posts.Count == 1);
            await subscriber.StopAsync(CancellationToken.None);
            // The stop completes in the background; a start before then does nothing, so it is repeated.
            await Eventually.TrueAsync(() => { subscriber.StartAsync(CancellationToken.None); return posts.Count == 2; });
            await subscriber.DisposeAsync();

            // Every post, before and after the restart, must carry the same subscription and
            // culture.
            Assert.All(posts, post => Assert.Equal("News en-US", post.Title));
        }
    }
}
