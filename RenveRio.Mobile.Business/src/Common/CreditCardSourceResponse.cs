/*
 * Holds a card image source, a glyph flag and a dark-theme variant.
 */
namespace RenveRio.Mobile.Business.Common
{
    public class CreditCardSourceResponse
    {
        public CreditCardSourceResponse(bool isGlyph, string source, string sourceDark = null)
        {
            IsGlyph = isGlyph;
            Source = source;
            // A null sourceDark falls back to source, so both hold "a.png" after new(false,
            // "a.png").
            SourceDark = sourceDark ?? source;
        }

        public bool IsGlyph { get; set; }

        public string Source { get; set; }

        public string SourceDark { get; set; }
    }
}
