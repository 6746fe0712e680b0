// Stand-in for CometD.NetCore's message implementation: a Bayeux message read from JSON, kept as a dictionary of plain values.
using Newtonsoft.Json.Linq;

namespace CometD.NetCore.Bayeux
{
    internal sealed class Message : Dictionary<string, object>, IMessage
    {
        public string Channel => TryGetValue("channel", out var value) ? value as string : null;

        public object Data => TryGetValue("data", out var value) ? value : null;

        public bool Successful => TryGetValue("successful", out var value) && value is bool successful && successful;

        /// <summary>
        /// Reads a response body: a JSON array of messages, or a single message object.
        /// </summary>
        public static IList<IMessage> ParseAll(string json)
        {
            var token = JToken.Parse(json);
            var objects = token is JArray array ? array.OfType<JObject>() : new[] { (JObject)token };
            return objects.Select(FromJson).Cast<IMessage>().ToList();
        }

        private static Message FromJson(JObject json)
        {
            var message = new Message();
            foreach (var property in json.Properties())
            {
                message[property.Name] = ToPlain(property.Value);
            }
            return message;
        }

        /// <summary>
        /// Objects become dictionaries, arrays lists, and scalars their CLR values, so readers of
        /// a message need no JSON types.
        /// </summary>
        private static object ToPlain(JToken token) => token switch
        {
            JObject obj => obj.Properties().ToDictionary(p => p.Name, p => ToPlain(p.Value)),
            JArray array => array.Select(ToPlain).ToList(),
            JValue value => value.Value,
            _ => null
        };
    }
}
