/*
 * Formats an optional amount as the currency code, a space and the amount with two decimals in the
 * invariant culture, so 12.5 gives "CHF 12.50". A null amount gives an empty string.
 */
using System.Globalization;

namespace RenveRio.Mobile.Business.Utilities
{
    public static class CurrencyStringUtility
    {
        public static string GetCurrencyString(
            double? amount,
            string currency = "CHF")
        {
            if (!amount.HasValue)
            {
                return string.Empty;
            }

            return string.Format(CultureInfo.InvariantCulture, "{0} {1:0.00}", currency, amount);
        }

        public static string GetCurrencyString(
            decimal? amount,
            string currency = "CHF")
        {
            if (!amount.HasValue)
            {
                return string.Empty;
            }

            return string.Format(CultureInfo.InvariantCulture, "{0} {1:0.00}", currency, amount);
        }
    }
}
