/*
 * Starts an HttpListener on a free loopback port and serves it from one background loop. For each
 * request the loop records it, picks the handler whose method matches and whose path prefix is
 * longest, and writes the handler's JSON with the returned status. Handlers live in a concurrent
 * dictionary keyed by method and prefix, so tests can remap while the loop runs. Dispose cancels
 * the token and closes the listener, which ends the loop.
 */
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace DravaLix.Tests.Application
{
    /// <summary>
    /// A local HTTP server on 127.0.0.1 that answers the gateway's requests from the handlers a
    /// test maps, and records every request it receives.
    /// </summary>
    public sealed class GatewayListener : IDisposable
    {
        /// <summary>
        /// Authorization is null when the request has no such header.
        /// </summary>
        public record Request(string Method, string PathAndQuery, string Body, string Authorization);

        private readonly HttpListener listener = new();
        private readonly ConcurrentDictionary<string, Func<Request, (int Status, string Json)>> handlers = new();
        private readonly CancellationTokenSource cancellation = new();

        public ConcurrentQueue<Request> Requests { get; } = new();

        public string Url { get; }

        public GatewayListener()
        {
            // Binding port 0 lets the OS choose a free port. The probe is then stopped so
            // HttpListener can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            Url = $"http://127.0.0.1:{port}";
            listener.Prefixes.Add(Url + "/");
            listener.Start();
            _ = Task.Run(LoopAsync);
        }

        /// <summary>
        /// Answers requests whose method matches and whose path starts with pathPrefix; the most
        /// recently mapped handler for the same key wins.
        /// </summary>
        public void Map(string method, string pathPrefix, Func<Request, (int Status, string Json)> handler)
            => handlers[method.ToUpperInvariant() + " " + pathPrefix] = handler;

        /// <summary>
        /// Shorthand for a handler that answers 200 with the given JSON on every call.
        /// </summary>
        public void Map(string method, string pathPrefix, string json) => Map(method, pathPrefix, _ => (200, json));

        private async Task LoopAsync()
        {
            while (!cancellation.IsCancellationRequested)
            {
                HttpListenerContext context;
                try
                {
                    // Closing the listener in Dispose makes this wait throw, and that is the
                    // loop's way out.
                    context = await listener.GetContextAsync();
                }
                catch
                {
                    return;
                }

                using var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8);
                var request = new Request(context.Request.HttpMethod, context.Request.RawUrl,
                    await reader.ReadToEndAsync(), context.Request.Headers["Authorization"]);
                // Recorded before matching, so unmatched requests still appear in Requests.
                Requests.Enqueue(request);

                // Keys read "METHOD prefix", and slicing past the method length plus the space
                // leaves the prefix. For a GET to the price history path, both "GET /" and "GET
                // /api/v1.0/markettools/priceproviderhistory" match, and the longer key wins. The
                // path comparison ignores case.
                var handler = handlers
                    .Where(x => x.Key.StartsWith(request.Method + " ") && request.PathAndQuery.StartsWith(x.Key[(request.Method.Length + 1)..], StringComparison.OrdinalIgnoreCase))
                    .OrderByDescending(x => x.Key.Length)
                    .Select(x => x.Value)
                    .FirstOrDefault();

                // No match gives a 404 with an empty body, and a null JSON from a handler is
                // written as an empty body.
                var (status, json) = handler is null ? (404, "") : handler(request);
                var bytes = Encoding.UTF8.GetBytes(json ?? "");
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                // The length is set before writing, so the body goes out with a fixed
                // Content-Length.
                context.Response.ContentLength64 = bytes.Length;
                await context.Response.OutputStream.WriteAsync(bytes);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            cancellation.Cancel();
            listener.Close();
        }
    }
}
