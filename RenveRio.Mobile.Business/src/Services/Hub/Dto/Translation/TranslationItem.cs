/*
 * A translation identified by Key, with an optional Value.
 */
namespace RenveRio.Mobile.Business.Services.Hub.Dto.Translation;

public class TranslationItem
{
    public required string Key { get; set; }
    public string? Value { get; set; }

    /// <summary>
    /// Equality and hash both use Key alone, so a set or dictionary keeps one item per key whatever
    /// its Value.
    /// </summary>
    public override bool Equals(object? obj)
    {
        return obj is TranslationItem item && string.Equals(Key, item.Key);
    }

    public override int GetHashCode()
    {
        return Key.GetHashCode();
    }
}
