/*
 * Wraps the page keys of the letter, parcel, pick-at-home and return-label steps. Converting from
 * a string looks the name up case-insensitively in the key list and keeps the listed spelling.
 * That stored key is what string conversion and ToString return.
 */
using System;
using System.Linq;

namespace RenveRio.Mobile.ViewModel.Navigation;

public sealed class McsPageConstants
{
    public const string LetterEntry = "stamp-entry";
    public const string LetterConfiguration = "stamp-configuration";
    public const string LetterSend = "stamp-detail";
    public const string ParcelEntry = "parcel-entry";
    public const string ParcelConfiguration = "parcel-configuration";
    public const string PickAtHomeOrder = "pick-at-home-order-configuration";
    public const string PickAtHomeOrderOverview = "pick-at-home-order-summary";
    public const string ParcelRecipient = "parcel-recipient-address";
    public const string ParcelSender = "parcel-sender-address";
    public const string ParcelSend = "parcel-detail";
    public const string PickAtHomeSend = "pick-at-home-detail";
    public const string PickAtHomeSendUnsuccessfulPickup = "parcel-unsuccessful-pickup";
    public const string ParcelSuccess = "parcel-confirmation";
    public const string LetterSuccess = "letter-confirmation";
    public const string Error = "error";
    public const string ReturnLabel = "return-label";

    /// <summary>
    /// Holds every key declared above. The conversion searches only this array, so a new key must
    /// be added here too.
    /// </summary>
    static string[] Constants { get; } =
    [
        LetterEntry,
        LetterConfiguration,
        LetterSend,
        ParcelEntry,
        ParcelConfiguration,
        PickAtHomeOrder,
        PickAtHomeOrderOverview,
        ParcelRecipient,
        ParcelSender,
        ParcelSend,
        PickAtHomeSend,
        PickAtHomeSendUnsuccessfulPickup,
        ParcelSuccess,
        LetterSuccess,
        Error,
        ReturnLabel,
    ];

    string PageName { get; }

    /// <summary>
    /// Rejects only blank names and doesn't check the list, so direct construction can hold any
    /// key.
    /// </summary>
    public McsPageConstants(string pageName)
    {
        if (string.IsNullOrWhiteSpace(pageName))
        {
            throw new ArgumentNullException(nameof(pageName));
        }

        PageName = pageName;
    }

    /// <summary>
    /// For example, "Parcel-Entry" matches "parcel-entry" and is stored in lower case, while
    /// "parcel" matches nothing, so the constructor throws ArgumentNullException.
    /// </summary>
    public static implicit operator McsPageConstants(string name)
        => new(Constants.FirstOrDefault(x => name?.Equals(x, StringComparison.InvariantCultureIgnoreCase) is true));

    public static implicit operator string(McsPageConstants page)
        => page.PageName;

    public override string ToString()
        => PageName;
}
