/*
 * Checks two formatting helpers. The mailpiece ID extension splits an 18-digit ID into dotted
 * groups, and the currency helper writes a currency code and two decimals.
 */
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Tests.Business;

public class FormattingTests
{
    /// <summary>
    /// An 18-digit ID splits into groups of 2, 2, 6 and 8 digits. An ID that is already dotted is
    /// kept as it is, and null gives an empty string.
    /// </summary>
    [Theory]
    [InlineData("123456789012345678", "12.34.567890.12345678")]
    [InlineData("99.00.123456.12345678", "99.00.123456.12345678")]
    [InlineData(null, "")]
    public void MailpieceIdIsSplitOnlyWhenItHasEighteenDigits(string? id, string expected)
        => Assert.Equal(expected, id.GetMailpieceIdString());

    [Fact]
    public void CurrencyStringUsesTwoDecimalsAndNothingForMissingAmounts()
    {
        Assert.Equal("CHF 12.50", CurrencyStringUtility.GetCurrencyString(12.5));
        Assert.Equal("EUR 3.00", CurrencyStringUtility.GetCurrencyString(3m, "EUR"));
        // A missing amount gives an empty string. Without a code, the helper writes CHF.
        Assert.Equal(string.Empty, CurrencyStringUtility.GetCurrencyString((double?)null));
    }
}
