/*
 * Checks the input validators and an entry cell that uses one. The tests cover shared required and
 * length rules, switching a validator off, each validator's content rule on accepted and rejected
 * samples, and how a cell reflects its validator's result. The validators need only the
 * translations from a shared static provider.
 */
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;
using RenveRio.Mobile.ViewModel.Validator;

namespace RenveRio.Mobile.Tests.ViewModel;

public class ValidatorTests
{
    /// <summary>
    /// One provider is shared by all tests; it holds only translations.
    /// </summary>
    private static readonly IServiceProvider Services =
        new ServiceCollection().AddSingleton(Fake.Translations()).BuildServiceProvider();

    /// <summary>
    /// Null or blank input fails only when required. "Bern-Bümpliz" has 12 characters, above the
    /// `MaxLength` of 10.
    /// </summary>
    [Theory]
    [InlineData(null, true, false)]
    [InlineData("  ", true, false)]
    [InlineData(null, false, true)]
    [InlineData("Bern", true, true)]
    [InlineData("Bern-Bümpliz", true, false)]
    public void RequiredAndLengthChecksApplyToEveryValidator(string? input, bool isRequired, bool expected)
    {
        var validator = new StringValidator(Services) { IsRequired = isRequired, MaxLength = 10 };

        // The null-forgiving operator lets the null cases reach `Validate` unchanged.
        Assert.Equal(expected, validator.Validate(input!).IsValid);
    }

    [Fact]
    public void AnInactiveValidatorAcceptsAnything()
    {
        // With `isActive` false, the required rule and the email rule are both skipped.
        var validator = new EmailValidator(Services) { IsRequired = true, isActive = false };

        Assert.True(validator.Validate(string.Empty).IsValid);
        Assert.True(validator.Validate("no address").IsValid);
    }

    [Theory]
    [InlineData("email", "anna.muster@example.ch", true)]
    [InlineData("email", "anna.muster@example", false)]
    [InlineData("email", "anna muster@example.ch", false)]
    [InlineData("zip", "3000", true)]
    [InlineData("zip", "300", false)]
    [InlineData("zip", "SW1A 1AA", true)]
    [InlineData("amount", "12.50", true)]
    [InlineData("amount", "0", false)]
    [InlineData("amount", "12.505", false)]
    [InlineData("amount", "abc", false)]
    [InlineData("phone", "+41 79 123 45 67", true)]
    [InlineData("phone", "12345", false)]
    [InlineData("phone", "079 12a 45 67", false)]
    [InlineData("pobox", "c/o Muster", true)]
    [InlineData("pobox", "Postfach 123", false)]
    [InlineData("pobox", "Case postale 5", false)]
    [InlineData("iban", "CH93 0076 2011 6238 5295 7", true)]
    [InlineData("iban", "CH93", false)]
    public void ContentIsCheckedByTheFieldsRule(string kind, string input, bool expected)
    {
        IValidator validator = kind switch
        {
            "email" => new EmailValidator(Services),
            "zip" => new ZipValidator(Services) { MaxLength = 10 },
            "amount" => new AmountValidator(Services),
            "phone" => new PhoneNumberValidator(Services),
            "pobox" => new PoBoxNotAllowedValidator(Services),
            _ => new RegexValidator(Services, "^([A-Z]{2}[ -]?[0-9]{2})(?=(?:[ -]?[A-Z0-9]){9,30}$)((?:[ -]?[A-Z0-9]{3,5}){2,7})([ -]?[A-Z0-9]{1,3})?$", "invalid")
        };

        Assert.Equal(expected, validator.Validate(input).IsValid);
    }

    [Fact]
    public void AnEntryCellShowsTheValidatorsErrorUntilItsValidatorIsSwitchedOff()
    {
        // The ZIP validator with `MaxLength` 4 rejects the two-digit input that follows.
        var cell = new EntryCellViewModel(Services, "Zip", this, new ZipValidator(Services) { MaxLength = 4 });

        cell.EntryText = "30";
        Assert.False(cell.Validate());
        Assert.False(cell.InputIsValid);
        // The error text is the validator's message as returned by the translations fake.
        Assert.Equal("ValidatorZipError", cell.ErrorText);

        // Switching the validator off immediately clears the error and marks the input valid, even
        // before `Validate` runs again.
        cell.ActivateValidator(false);
        Assert.True(cell.InputIsValid);
        Assert.Null(cell.ErrorText);
        Assert.True(cell.Validate());
    }
}
