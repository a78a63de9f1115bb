/*
 * Converts enums to and from JSON leniently. Names match case-insensitively and numbers must be
 * defined values; anything else falls back instead of throwing. For a nullable target the fallback
 * is default. Otherwise it is the member named Unknown, or else the first name Enum.GetNames
 * returns. Writing emits the value's ToString, which is the member name for a defined value.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace RenveRio.Mobile.Business.Utilities
{
    public class JsonNullableEnumStringConverter<TEnum> : JsonConverter<TEnum>
    {
        public override bool CanConvert(Type typeToConvert)
        {
            var type = IsNullableType(typeToConvert)
                ? Nullable.GetUnderlyingType(typeToConvert)
                : typeToConvert;
            return type.IsEnum;
        }

        public override TEnum Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var isNullableType = IsNullableType(typeToConvert);
            var type = isNullableType
                ? Nullable.GetUnderlyingType(typeToConvert)
                : typeToConvert;

            var definedNames = Enum.GetNames(type);

            if (reader.TokenType == JsonTokenType.String)
            {
                var enumText = reader.GetString();
                // An empty string skips matching and goes straight to the fallback below.
                if (!string.IsNullOrEmpty(enumText))
                {
                    // Matching is against the names only, so "red" matches a member Red, but a
                    // numeric string such as "2" is not accepted and falls back.
                    var found =
                        definedNames
                            .Where(n => string.Equals(n, enumText, StringComparison.OrdinalIgnoreCase))
                            .FirstOrDefault();
                    if (found != null)
                    {
                        return (TEnum)Enum.Parse(type, found);
                    }
                }
            }
            else if (reader.TokenType == JsonTokenType.Number)
            {
                var enumValue = reader.GetInt32();
                var definedValues = (int[])Enum.GetValues(type);
                if (definedValues.Contains(enumValue))
                {
                    return (TEnum)Enum.Parse(type, enumValue.ToString());
                }
            }

            if (isNullableType)
            {
                return default;
            }

            // For example, with members None and Unknown an unrecognised "x" yields Unknown. With
            // only A and B it yields A, because GetNames orders names by value.
            var parseName =
                definedNames
                    .Where(n => string.Equals(n, "Unknown", StringComparison.OrdinalIgnoreCase))
                    .FirstOrDefault()
                ?? definedNames.First();
            return (TEnum)Enum.Parse(type, parseName);
        }

        public override void Write(Utf8JsonWriter writer, TEnum value, JsonSerializerOptions options)
        {
            writer.WriteStringValue(value?.ToString());
        }

        private bool IsNullableType(Type t)
        {
            return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>);
        }
    }
}
