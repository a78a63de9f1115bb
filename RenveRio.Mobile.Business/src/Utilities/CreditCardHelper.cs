/*
 * Provides static helpers for credit-card display and expiry. They check whether a stored card can
 * be used, mask all but the last four characters of a card number, and turn a formatted expiry
 * string into the first day after the expiry month.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using RenveRio.Mobile.Business.Abstraction;
using Splat;

namespace RenveRio.Mobile.Business.Utilities;

public static class CreditCardHelper
{
    public static bool CanUseCreditCard(bool? enabled, string? cardNumber)
    {
        // A null flag counts as disabled.
        return enabled.HasValue
               && enabled.Value
               && !string.IsNullOrWhiteSpace(cardNumber);
    }

    public static string GetCreditCardString(string? cardNumber)
    {
        if (cardNumber == null)
            return string.Empty;

        // A digit is masked when at least four characters follow it, so "1234 5678" becomes "XXXX
        // 5678", because the space also counts toward the four.
        return Regex.Replace(cardNumber, "[0-9](?=.*.{4})", "X", RegexOptions.None, Common.Constants.RegexTimeoutInSeconds);
    }

    public static DateTime GetExpiryDate(string? expiryDate, string? format)
    {
        // Empty input returns MaxValue. A failed parse returns MinValue, because TryParseExact
        // overwrites expiry.
        var expiry = DateTime.MaxValue;
        if (!string.IsNullOrEmpty(expiryDate) && !string.IsNullOrEmpty(format))
        {
            var currentAppContext = Locator.Current.GetService<ICurrentAppContext>();
            CultureInfo culture = new CultureInfo(currentAppContext!.CurrentCulture.LCID)
            {
                Calendar = { TwoDigitYearMax = 2099 }
            };

            if (currentAppContext != null && DateTime.TryParseExact(expiryDate, format, culture, DateTimeStyles.None, out expiry))
            {
                // A card is valid through its expiry month, so "05/27" with format "MM/yy" gives
                // 2027-06-01.
                expiry = expiry.AddMonths(1);
            }
        }
        return expiry;
    }
}
