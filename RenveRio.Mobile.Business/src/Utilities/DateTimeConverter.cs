/*
 * On read, string tokens are first tried with DateTime.TryParse and that result is kept as parsed.
 * Other tokens use the reader's own parse, converted to UTC. Every written value is converted to
 * UTC first.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace RenveRio.Mobile.Business.Utilities;

public class DateTimeConverter : JsonConverter<DateTime>
{
    public override DateTime Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType == JsonTokenType.String && DateTime.TryParse(reader.GetString(), out var dateTime))
        {
            return dateTime;
        }

        return reader.GetDateTime().ToUniversalTime();
    }

    public override void Write(Utf8JsonWriter writer, DateTime value, JsonSerializerOptions options)
    {
        writer.WriteStringValue(value.ToUniversalTime());
    }
}
