/*
 * Holds one text in German, French, Italian and English, with one property per language.
 */
namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto
{
    public class InternationalizedText
    {
        public string De { get; set; }
        public string Fr { get; set; }
        public string It { get; set; }
        public string En { get; set; }
    }
}
