/*
 * Wraps an optional list of translation items.
 */
namespace RenveRio.Mobile.Business.Services.Hub.Dto.Translation;

public class TranslationResponse
{
    public IEnumerable<TranslationItem>? Translations { get; set; }
}
