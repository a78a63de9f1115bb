namespace RenveRio.Mobile.Ui.Resources;

/// <summary>
/// Glyphs of the status icons, named as the icon set names them.
/// </summary>
public static class Icons
{
    public const string check = "\u2713";
    public const string cancel = "\u2715";
}
