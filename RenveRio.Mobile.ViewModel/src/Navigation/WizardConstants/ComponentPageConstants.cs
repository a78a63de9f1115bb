/*
 * Wraps the settings-page keys. Converting from a string matches the key list case-insensitively
 * and stores the listed spelling, which string conversion and ToString return.
 */
using System;
using System.Linq;

namespace RenveRio.Mobile.ViewModel.Navigation.WizardConstants;

public sealed class ComponentPageConstants
{
    public const string Basic = "settings-basic";
    public const string Color = "settings-color";
    public const string Input = "settings-input";
    public const string View = "settings-view";
    public const string Signature = "settings-signature";
    public const string Pages = "settings-pages";
    public const string ArScanner = "settings-ar-scanner";
    public const string Login = "settings-fake-login";
    public const string Settings = "settings-developer-settings";

    /// <summary>
    /// Every key declared above is listed here. A key left out would make its conversion throw.
    /// </summary>
    static string[] Constants { get; } =
    [
        Basic,
        Color,
        Input,
        View,
        Signature,
        Pages,
        ArScanner,
        Login,
        Settings,
    ];

    string PageName { get; }

    /// <summary>
    /// Public and not checked against the list, so any non-blank name is stored as given.
    /// </summary>
    public ComponentPageConstants(string pageName)
    {
        if (string.IsNullOrWhiteSpace(pageName))
        {
            throw new ArgumentNullException(nameof(pageName));
        }
        PageName = pageName;
    }

    /// <summary>
    /// "SETTINGS-COLOR" becomes "settings-color", while an unknown name gives null and so
    /// ArgumentNullException.
    /// </summary>
    public static implicit operator ComponentPageConstants(string name)
        => new(Constants.FirstOrDefault(x => name?.Equals(x, StringComparison.InvariantCultureIgnoreCase) is true));

    public static implicit operator string(ComponentPageConstants page)
        => page.PageName;

    public override string ToString()
        => PageName;
}
