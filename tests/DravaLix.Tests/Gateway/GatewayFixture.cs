/*
 * Starts an HttpListener on a free loopback port and a host wired the same way as the app, with
 * GatewayOptions from configuration, AddSdk() and a test performance monitor. Real gateway clients
 * therefore send to the listener. A test calls Answer to clear Received and set the responder. The
 * background ServeAsync loop then records each request and replies with the current responder's
 * answer. The built provider is also registered with ServiceLocator.
 */
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using DravaLix.Framework.Abstractions.PerformanceMonitoring;
using DravaLix.Framework.Abstractions.Services;
using DravaLix.Sdk.Gateway.Options;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace DravaLix.Tests.Gateway;

/// <summary>What reached the backend listener.</summary>
public sealed record ReceivedRequest(string Method, string Url, string Authorization, string Body);

/// <summary>What the backend listener answers.</summary>
public sealed record Answer(int Status, string Body = "", string VisitorCountry = null)
{
    /// <summary>
    /// Json gives status 200 with the body; the listener adds no content-type header, only the body
    /// and status.
    /// </summary>
    public static Answer Json(string body) => new(200, body);
}

/// <summary>
/// A backend listener on 127.0.0.1 and the gateway clients built as the app builds them: a host
/// whose configuration binds GatewayOptions, AddSdk(), and the provider handed to ServiceLocator.
/// </summary>
public sealed class GatewayFixture : IDisposable
{
    /// <summary>
    /// The Authorization value clients should send: AuthScheme and AuthKey from the settings below,
    /// joined by a space.
    /// </summary>
    public const string AuthHeader = "Basic gateway-key";

    private readonly HttpListener listener = new();
    /// <summary>
    /// Until a test calls Answer, every request gets 404.
    /// </summary>
    private Func<ReceivedRequest, Answer> respond = _ => new Answer(404);

    /// <summary>
    /// ServeAsync enqueues from a thread-pool thread while tests read, hence a concurrent queue.
    /// </summary>
    public ConcurrentQueue<ReceivedRequest> Received { get; } = new();
    public IServiceProvider Services { get; }

    public GatewayFixture()
    {
        // Binding to port 0 lets the OS pick a free port. The probe is stopped so that
        // HttpListener can take that same port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var server = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}";
        probe.Stop();
        listener.Prefixes.Add(server + "/");
        listener.Start();
        // Discarded on purpose: the loop runs on its own until Dispose closes the listener.
        _ = Task.Run(ServeAsync);

        // The options are serialized to JSON and fed in as host configuration, so GatewayOptions
        // binds through configuration as it does in the app.
        var settings = JsonSerializer.Serialize(new { GatewayOptions = new { Server = server, AuthScheme = "Basic", AuthKey = "gateway-key" } });
        Services = new HostBuilder()
            .ConfigureHostConfiguration(c => c.AddJsonStream(new MemoryStream(Encoding.UTF8.GetBytes(settings))))
            .ConfigureServices((c, x) =>
            {
                x.Configure<GatewayOptions>(c.Configuration.GetSection(nameof(GatewayOptions)));
                x.AddSdk();
                x.AddSingleton<IPerformanceMonitoring, TestPerformanceMonitoring>();
            })
            .Build().Services;
        ServiceLocator.Register(Services);
    }

    /// <summary>Clears what was received and sets how the listener answers.</summary>
    public void Answer(Func<ReceivedRequest, Answer> answer)
    {
        Received.Clear();
        respond = answer;
    }

    /// <summary>Answers "METHOD /path?query" from the routes; anything else gets 404.</summary>
    public void Answer(IDictionary<string, Answer> routes)
    {
        // Keys are matched against RawUrl, which keeps the query's percent-escapes as sent. Route
        // keys must therefore match the client's encoding exactly, including escape case.
        Answer(r => routes.TryGetValue($"{r.Method} {r.Url}", out var answer) ? answer : new Answer(404));
    }

    public T Get<T>() => Services.GetRequiredService<T>();

    private async Task ServeAsync()
    {
        // Requests are served one at a time: the next context is awaited only after the current
        // response is closed.
        while (listener.IsListening)
        {
            HttpListenerContext context;
            // GetContextAsync throws once Dispose closes the listener, and the catch ends the
            // loop.
            try { context = await listener.GetContextAsync(); }
            catch (Exception) { return; }

            using var reader = new StreamReader(context.Request.InputStream);
            var request = new ReceivedRequest(context.Request.HttpMethod, context.Request.RawUrl, context.Request.Headers["Authorization"], await reader.ReadToEndAsync());
            Received.Enqueue(request);

            // The responder is read per request, so a later Answer call changes replies without
            // restarting the loop.
            var answer = respond(request);
            context.Response.StatusCode = answer.Status;
            // The visitor-country header is added only when the answer sets one.
            if (answer.VisitorCountry != null) context.Response.Headers["visitor-country"] = answer.VisitorCountry;
            // A null body is sent as empty. ContentLength64 is set before the first write, while
            // headers can still change.
            var bytes = Encoding.UTF8.GetBytes(answer.Body ?? "");
            context.Response.ContentLength64 = bytes.Length;
            await context.Response.OutputStream.WriteAsync(bytes);
            context.Response.Close();
        }
    }

    public void Dispose() => listener.Close();

    /// <summary>Test-local IPerformanceMonitoring (the app's only one is Android's Firebase trace).</summary>
    internal sealed class TestPerformanceMonitoring : IPerformanceMonitoring
    {
        /// <summary>
        /// The action name serves as the trace object, and StopTracking ignores it.
        /// </summary>
        public object StartTracking(HttpRequestMessage request, string actionName) => actionName;
        public object StartTracking(string absoluteUri, string actionName) => actionName;
        public void StopTracking(object traceObject, HttpResponseMessage response) { }
    }
}

/// <summary>
/// xUnit creates one GatewayFixture for every class in this collection and disposes it after the
/// last test.
/// </summary>
[CollectionDefinition(Name)]
public sealed class GatewayCollection : ICollectionFixture<GatewayFixture>
{
    public const string Name = "Gateway";
}
