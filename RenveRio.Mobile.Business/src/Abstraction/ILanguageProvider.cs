using RenveRio.Mobile.Business.Services.Hub.Dto.Translation;

namespace RenveRio.Mobile.Business.Abstraction
{
    /// <summary>
    /// Interface for language providers. Reading back languages from the backend
    /// </summary>
    public interface ILanguageProvider
    {
        /// <summary>
        /// Get the translations
        /// </summary>
        /// <returns></returns>
        Task<IEnumerable<TranslationItem>> GetTranslations();
    }
}
