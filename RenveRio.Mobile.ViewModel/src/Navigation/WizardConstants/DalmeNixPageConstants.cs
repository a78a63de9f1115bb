/*
 * Wraps the page keys of this wizard, from terminal connection and compartment steps to payment,
 * signature and final pages. Converting from a string matches the list case-insensitively and
 * keeps the listed spelling.
 */
using System;
using System.Linq;

namespace RenveRio.Mobile.ViewModel.Navigation.WizardConstants;

public sealed class DalmeNixPageConstants
{
    public const string PickupEntry = "payment-withdrawal";
    public const string Signature = "signature-page";
    public const string TermsOfService = "info-page";
    public const string CompartmentMgmt = "compartment-interaction";
    public const string CompartmentSize = "compartment-size-selection";
    public const string Confirmation = "confirmation-page";
    public const string Connection = "terminal-connection";
    public const string NoPermissions = "missing-bluetooth-permissions";
    public const string Success = "final-page";
    public const string Error = "error";
    public const string MailpieceIdentification = "mailpiece-identification";
    public const string DepositPayment = "payment-deposit";
    public const string TerminalFull = "terminal-occupied";

    /// <summary>
    /// Holds every key declared above. TermsOfService appears twice, but FirstOrDefault returns the
    /// first match, so the repeat doesn't change any lookup.
    /// </summary>
    static string[] Constants { get; } =
    [
        PickupEntry,
        Signature,
        TermsOfService,
        Connection,
        NoPermissions,
        CompartmentMgmt,
        TermsOfService,
        CompartmentSize,
        Confirmation,
        Success,
        Error,
        DepositPayment,
        TerminalFull,
        MailpieceIdentification,
    ];

    string PageName { get; }

    /// <summary>
    /// Public and not checked against the list, so any non-blank name can be stored.
    /// </summary>
    public DalmeNixPageConstants(string pageName)
    {
        if (string.IsNullOrWhiteSpace(pageName))
        {
            throw new ArgumentNullException(nameof(pageName));
        }
        PageName = pageName;
    }

    /// <summary>
    /// "Final-Page" becomes "final-page". An unlisted name yields null, which the constructor
    /// rejects with ArgumentNullException.
    /// </summary>
    public static implicit operator DalmeNixPageConstants(string name)
        => new(Constants.FirstOrDefault(x => name?.Equals(x, StringComparison.InvariantCultureIgnoreCase) is true));

    public static implicit operator string(DalmeNixPageConstants page)
         => page.PageName;

    public override string ToString()
       => PageName;
}
