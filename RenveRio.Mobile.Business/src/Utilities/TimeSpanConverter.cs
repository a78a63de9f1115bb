/*
 * Writes TimeSpan as an invariant-culture string in the constant format, so one day, two hours,
 * three minutes and four seconds gives "1.02:03:04". It reads strings back with invariant
 * TimeSpan.Parse, which throws on malformed text.
 */
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace RenveRio.Mobile.Business.Utilities;
public class TimeSpanConverter : JsonConverter<TimeSpan>
{
    public override TimeSpan Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        return TimeSpan.Parse(reader.GetString(), CultureInfo.InvariantCulture);
    }

    public override void Write(Utf8JsonWriter writer, TimeSpan value, JsonSerializerOptions options)
    {
        writer.WriteStringValue(value.ToString(null, CultureInfo.InvariantCulture));
    }
}
