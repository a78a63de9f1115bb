/*
 * Wraps the three pick-at-home wizard keys. String conversion accepts only a listed key, matched
 * case-insensitively, and keeps its listed spelling.
 */
using System;
using System.Linq;

namespace RenveRio.Mobile.ViewModel.Navigation.WizardConstants;

public sealed class PickAtHomePageConstants
{
    public const string Configuration = "product-configuration";
    /// <summary>
    /// "order-summary" is also HouseServicePageConstants.OrderOverview, and "confirmation" recurs
    /// in other page sets, so only the type tells them apart.
    /// </summary>
    public const string Order = "order-summary";
    public const string Success = "confirmation";

    static string[] Constants { get; } =
    [
        Configuration,
        Order,
        Success,
    ];

    string PageName { get; }

    public PickAtHomePageConstants(string pageName)
    {
        if (string.IsNullOrWhiteSpace(pageName))
        {
            throw new ArgumentNullException(nameof(pageName));
        }
        PageName = pageName;
    }

    /// <summary>
    /// Any other name gives null, so the constructor throws ArgumentNullException.
    /// </summary>
    public static implicit operator PickAtHomePageConstants(string name)
            => new(Constants.FirstOrDefault(x => name?.Equals(x, StringComparison.InvariantCultureIgnoreCase) is true));

    public static implicit operator string(PickAtHomePageConstants page)
        => page.PageName;

    public override string ToString()
        => PageName;
}
