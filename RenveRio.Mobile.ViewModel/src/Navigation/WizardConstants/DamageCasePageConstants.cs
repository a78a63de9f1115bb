/*
 * Wraps the damage-case wizard's page keys, from entry and shipment search through uploads,
 * contacts and compensation to confirmation or error. Converting from a string matches the list
 * case-insensitively and stores the listed spelling.
 */
using System;
using System.Linq;

namespace RenveRio.Mobile.ViewModel.Navigation.WizardConstants;

public sealed class DamageCasePageConstants
{
    /// <summary>
    /// Values such as "entry", "confirmation" and "error" also occur in HouseServicePageConstants,
    /// so the string alone doesn't identify this wizard; the wrapping type does.
    /// </summary>
    public const string Entry = "entry";
    public const string Overview = "overview";
    public const string DamageCaseTypeOfDamage = "type-of-damage";
    public const string DamageCaseIdentify = "search-shipment";
    public const string DamageCaseGoods = "content-declaration";
    /// <summary>
    /// Names and values don't line up one-to-one: DamageCaseDocuments is "image-upload" and
    /// DamageCaseReceipts is "document-upload".
    /// </summary>
    public const string DamageCaseDocuments = "image-upload";
    public const string DamageCaseReceipts = "document-upload";
    public const string DamageCaseAdditionalReceipts = "append";
    public const string DamageCaseReporterContact = "contact-data-reporter";
    public const string DamageCasePartnerContact = "contact-data-partner";
    public const string Confirmation = "confirmation";
    public const string SpecialCase = "special-case";
    public const string DamageCaseDate = "shipping-dates";
    public const string DamageCaseEvaluation = "amount-of-compensation";
    public const string DamageCaseCompensation = "type-of-compensation";
    public const string Error = "error";

    /// <summary>
    /// Holds every key declared above.
    /// </summary>
    static string[] Constants { get; } =
    [
        Entry,
        Overview,
        DamageCaseTypeOfDamage,
        DamageCaseIdentify,
        DamageCaseGoods,
        DamageCaseDocuments,
        DamageCaseReceipts,
        DamageCaseAdditionalReceipts,
        DamageCaseReporterContact,
        DamageCasePartnerContact,
        Confirmation,
        SpecialCase,
        DamageCaseDate,
        DamageCaseEvaluation,
        DamageCaseCompensation,
        Error,
    ];

    string PageName { get; }

    /// <summary>
    /// Rejects only blank names and doesn't consult the list.
    /// </summary>
    public DamageCasePageConstants(string pageName)
    {
        if (string.IsNullOrWhiteSpace(pageName))
        {
            throw new ArgumentNullException(nameof(pageName));
        }
        PageName = pageName;
    }

    /// <summary>
    /// "Overview" becomes "overview". A name outside the list, or null, ends in
    /// ArgumentNullException.
    /// </summary>
    public static implicit operator DamageCasePageConstants(string name)
            => new(Constants.FirstOrDefault(x => name?.Equals(x, StringComparison.InvariantCultureIgnoreCase) is true));

    public static implicit operator string(DamageCasePageConstants page)
        => page.PageName;

    public override string ToString()
        => PageName;
}
