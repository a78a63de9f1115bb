/*
 * Adds Set to the translation reader so that translation items can also be stored.
 */
using RenveRio.Mobile.Business.Services.Hub.Dto.Translation;

namespace RenveRio.Mobile.Business.Abstraction;

public interface ILocalCacheLanguageProvider : ILanguageProvider
{
    Task Set(IEnumerable<TranslationItem> translationItems);
}
