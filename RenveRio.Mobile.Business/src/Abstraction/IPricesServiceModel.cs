/*
 * Declares synchronous getters returning URL strings for letter and parcel prices and delivery,
 * and for international prices.
 */
namespace RenveRio.Mobile.Business.Abstraction
{
    public interface IPricesServiceModel
    {
        public string GetLetterPricesUrl();
        public string GetLetterDeliveryUrl();
        public string GetParcelPricesl();
        public string GetParcelDeliveryUrl();
        public string GetInternationalPricesUrl();
    }
}
