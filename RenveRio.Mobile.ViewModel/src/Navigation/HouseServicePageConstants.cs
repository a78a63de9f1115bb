/*
 * Wraps the house-service page keys. Converting from a string matches the listed keys
 * case-insensitively and stores the listed spelling, and converting back returns that stored key.
 */
using System;
using System.Linq;

namespace RenveRio.Mobile.ViewModel.Navigation;

public sealed class HouseServicePageConstants
{
    public const string Entry = "entry";
    public const string Configuration = "order-configuration";
    public const string OrderOverview = "order-summary";
    public const string Send = "details";
    public const string Error = "error";
    public const string Confirmation = "confirmation";

    static string[] Constants { get; } =
    [
        Entry,
        Configuration,
        OrderOverview,
        Send,
        Error,
        Confirmation,
    ];

    string PageName { get; }

    /// <summary>
    /// Public and not checked against the list, so any non-blank name is accepted here.
    /// </summary>
    public HouseServicePageConstants(string pageName)
    {
        if (string.IsNullOrWhiteSpace(pageName))
        {
            throw new ArgumentNullException(nameof(pageName));
        }

        PageName = pageName;
    }

    /// <summary>
    /// An unknown or null name yields null from FirstOrDefault, which the constructor rejects with
    /// ArgumentNullException.
    /// </summary>
    public static implicit operator HouseServicePageConstants(string name)
        => new(Constants.FirstOrDefault(x => name?.Equals(x, StringComparison.InvariantCultureIgnoreCase) is true));

    public static implicit operator string(HouseServicePageConstants page)
        => page.PageName;

    public override string ToString()
        => PageName;
}
