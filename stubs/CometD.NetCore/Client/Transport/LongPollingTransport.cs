// Stand-in for CometD.NetCore's LongPollingTransport: Bayeux over HTTP, each batch POSTed as a JSON array to the server's URL, the reply read as a JSON array.
using System.Text;
using CometD.NetCore.Bayeux;
using Newtonsoft.Json;

namespace CometD.NetCore.Client.Transport
{
    public class LongPollingTransport : ClientTransport
    {
        /// <summary>
        /// How long a reply may take beyond the time the server was allowed to hold the request.
        /// </summary>
        private static readonly TimeSpan MaxNetworkDelay = TimeSpan.FromSeconds(10);

        private readonly HttpClient httpClient = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };

        /// <param name="options">Transport settings; this stand-in reads none of them.</param>
        public LongPollingTransport(IDictionary<string, object> options)
            : base("long-polling")
        {
        }

        internal override async Task<IList<IMessage>> SendAsync(string url, IEnumerable<IDictionary<string, object>> messages, TimeSpan serverWait, CancellationToken cancellationToken)
        {
            using var timeout = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
            timeout.CancelAfter(serverWait + MaxNetworkDelay);

            using var content = new StringContent(JsonConvert.SerializeObject(messages), Encoding.UTF8, "application/json");
            using var response = await httpClient.PostAsync(url, content, timeout.Token).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();

            var json = await response.Content.ReadAsStringAsync(timeout.Token).ConfigureAwait(false);
            return Message.ParseAll(json);
        }
    }
}
