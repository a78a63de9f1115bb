/*
 * Lets an attribute-chosen converter act on the items of a collection. The factory accepts any
 * array or any type exposing IEnumerable<T>, finds T, and builds an ItemListConverter<TCollection,
 * T> by reflection around a new TItemConverter. That converter walks the JSON array itself and
 * hands each element to the item converter, or to JsonSerializer when the item converter is not
 * typed for T.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace RenveRio.Mobile.Business.Utilities
{
    /// <summary>
    /// Applies the item converter TItemConverter to each element of a list property instead of to
    /// the list itself, e.g. to read a list of enums by name.
    /// </summary>
    public class ItemConverterDecorator<TItemConverter> : JsonConverterFactory
        where TItemConverter : JsonConverter, new()
    {
        public override bool CanConvert(Type typeToConvert)
        {
            // A type qualifies when an item type can be found; CreateConverter repeats the same
            // lookup and so can rely on a non-null result.
            return GetItemType(typeToConvert) is not null;
        }

        public override JsonConverter CreateConverter(Type typeToConvert, JsonSerializerOptions options)
        {
            var itemType = GetItemType(typeToConvert)!;
            // For example, int[] gives ItemListConverter<int[], int>, and the fresh TItemConverter
            // becomes its constructor argument.
            var converterType = typeof(ItemListConverter<,>).MakeGenericType(typeToConvert, itemType);
            return (JsonConverter)Activator.CreateInstance(converterType, new TItemConverter())!;
        }

        private static Type? GetItemType(Type collectionType)
        {
            if (collectionType.IsArray)
            {
                return collectionType.GetElementType();
            }

            // An interface does not list itself among GetInterfaces, so a property typed as
            // IEnumerable<T> is added first; the first IEnumerable<> found supplies the item type.
            return (collectionType.IsInterface ? new[] { collectionType } : Array.Empty<Type>())
                .Concat(collectionType.GetInterfaces())
                .Where(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                .Select(t => t.GetGenericArguments()[0])
                .FirstOrDefault();
        }
    }

    /// <summary>
    /// Reads and writes a list through a converter of its items.
    /// </summary>
    internal sealed class ItemListConverter<TCollection, TItem> : JsonConverter<TCollection>
    {
        private readonly JsonConverter _itemConverter;

        public ItemListConverter(JsonConverter itemConverter)
        {
            _itemConverter = itemConverter;
        }

        /// <summary>
        /// With false, a JSON null or a null collection reaches neither Read nor Write; the
        /// serializer handles it, so Write only sees a non-null collection.
        /// </summary>
        public override bool HandleNull => false;

        public override TCollection? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType != JsonTokenType.StartArray)
            {
                throw new JsonException($"Expected an array for {typeToConvert}.");
            }

            var items = new List<TItem>();
            // Each Read moves onto the next element's first token, and reading one item leaves the
            // reader on that element's last token; an empty array ends the loop at once.
            while (reader.Read() && reader.TokenType != JsonTokenType.EndArray)
            {
                items.Add(_itemConverter is JsonConverter<TItem> itemConverter
                    ? itemConverter.Read(ref reader, typeof(TItem), options)!
                    : JsonSerializer.Deserialize<TItem>(ref reader, options)!);
            }

            // Lists and the list interfaces take the list itself; arrays get a copy.
            return typeToConvert.IsArray
                ? (TCollection)(object)items.ToArray()
                : (TCollection)(object)items;
        }

        public override void Write(Utf8JsonWriter writer, TCollection value, JsonSerializerOptions options)
        {
            writer.WriteStartArray();
            foreach (var item in (IEnumerable<TItem>)value!)
            {
                if (_itemConverter is JsonConverter<TItem> itemConverter)
                {
                    itemConverter.Write(writer, item, options);
                }
                else
                {
                    JsonSerializer.Serialize(writer, item, options);
                }
            }

            writer.WriteEndArray();
        }
    }
}
