using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace DravaLix.Sdk.Gateway.Services.Serializations
{
    /// <summary>
    /// Reads a Guid given either as a string or as a list of strings (the first one counts); null,
    /// an empty list or an empty string give Guid.Empty. Writes the Guid as a string.
    /// </summary>
    public class GuidListConverter : JsonConverter<Guid>
    {
        public override Guid Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            switch (reader.TokenType)
            {
                case JsonTokenType.String:
                    return ParseGuid(reader.GetString());
                case JsonTokenType.StartArray:
                    var result = Guid.Empty;
                    var first = true;
                    while (reader.Read() && reader.TokenType != JsonTokenType.EndArray)
                    {
                        if (first)
                        {
                            result = ParseGuid(reader.GetString());
                            first = false;
                        }
                    }

                    return result;
                case JsonTokenType.Null:
                    return Guid.Empty;
                default:
                    throw new JsonException($"Unexpected token {reader.TokenType} for a Guid.");
            }
        }

        public override void Write(Utf8JsonWriter writer, Guid value, JsonSerializerOptions options)
        {
            writer.WriteStringValue(value.ToString());
        }

        private static Guid ParseGuid(string value)
        {
            return string.IsNullOrWhiteSpace(value) ? Guid.Empty : Guid.Parse(value);
        }
    }
}
