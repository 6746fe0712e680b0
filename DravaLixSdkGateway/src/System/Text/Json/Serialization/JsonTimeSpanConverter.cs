/*
 * Converts TimeSpan values to and from JSON strings with the invariant culture, so the text never
 * depends on the machine's locale.
 */
using System.Globalization;

namespace System.Text.Json.Serialization
{
    /// <summary>
    /// Reads and writes a TimeSpan as its constant ("c") string, for example "1.02:03:04".
    /// </summary>
    public class JsonTimeSpanConverter : JsonConverter<TimeSpan>
    {
        public override TimeSpan Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // A JSON null or a number is rejected here instead of becoming a default TimeSpan.
            if (reader.TokenType != JsonTokenType.String)
            {
                throw new JsonException($"Unexpected token {reader.TokenType} for a TimeSpan.");
            }

            // Text that does not parse throws from TimeSpan.Parse, not as a JsonException.
            return TimeSpan.Parse(reader.GetString(), CultureInfo.InvariantCulture);
        }

        public override void Write(Utf8JsonWriter writer, TimeSpan value, JsonSerializerOptions options)
        {
            writer.WriteStringValue(value.ToString("c", CultureInfo.InvariantCulture));
        }
    }
}
