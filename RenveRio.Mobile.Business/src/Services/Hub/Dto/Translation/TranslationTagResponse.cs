/*
 * Translation items together with their Guid tag.
 */
namespace RenveRio.Mobile.Business.Services.Hub.Dto.Translation
{
    public class TranslationTagResponse
    {
        public Guid TranslationTag { get; set; }
        public IEnumerable<TranslationItem>? Translations { get; set; }
    }
}
