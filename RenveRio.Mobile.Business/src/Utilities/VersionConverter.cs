/*
 * Reads a JSON string such as "1.2.3" into a Version and writes it back with ToString. Non-string
 * tokens or unparsable text read as null.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace RenveRio.Mobile.Business.Utilities;

public class VersionConverter : JsonConverter<Version>
{
    public override Version Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType == JsonTokenType.String && Version.TryParse(reader.GetString(), out var version))
        {
            return version;
        }

        return null;
    }

    public override void Write(Utf8JsonWriter writer, Version value, JsonSerializerOptions options)
    {
        writer.WriteStringValue(value?.ToString());
    }
}
