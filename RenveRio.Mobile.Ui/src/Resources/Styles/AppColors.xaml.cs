/*
 * A palette of MAUI colours held in public static readonly fields, so code reads them directly as
 * AppColors members. The class derives from ResourceDictionary, but its constructor adds no
 * entries, so none of these colours can be looked up by key from an instance. Values are fixed RGB
 * or RGBA triples with 0–255 channels, grouped into base, grey, signal, accent and DM sets.
 */
using Microsoft.Maui.Graphics;

namespace RenveRio.Mobile.Ui.Resources.Styles;

public class AppColors : ResourceDictionary
{
    /// <summary>
    /// Adds no entries, so a new instance starts empty; the colours live only in the static fields
    /// below.
    /// </summary>
    public AppColors()
    {
    }
    
    public static readonly Color PostYellow = Color.FromRgb(255, 204, 0);
    public static readonly Color White = Color.FromRgb(255, 255, 255);
    public static readonly Color Black = Color.FromRgb(0, 0, 0);
    public static readonly Color Transparent = Colors.Transparent;
    
    /// <summary>
    /// Each suffix is the share of black. For example, 255 × 0.10 ≈ 25 gives Black90, 51 is 20% of
    /// 255 for Black80, and 229 ≈ 90% of 255 leaves Black10.
    /// </summary>
    public static readonly Color Black90 = Color.FromRgb(25, 25, 25);
    public static readonly Color Black80 = Color.FromRgb(51, 51, 51);
    public static readonly Color Black60 = Color.FromRgb(102, 102, 102);
    public static readonly Color Black40 = Color.FromRgb(153, 153, 153);
    public static readonly Color Black20 = Color.FromRgb(204, 204, 204);
    public static readonly Color Black10 = Color.FromRgb(229, 229, 229);
    public static readonly Color DarkGrey = Color.FromRgb(244, 243, 241);
    public static readonly Color LightGrey = Color.FromRgb(250, 249, 248);
    /// <summary>
    /// The integer overload takes alpha on a 0–255 scale, so 128 is about 50% opacity over black
    /// and 34 is about 13%.
    /// </summary>
    public static readonly Color SemiTransparent = Color.FromRgba(0, 0, 0, 128);
    public static readonly Color LightTransparent = Color.FromRgba(0, 0, 0, 34);
    
    public static readonly Color SignalSuccess = Color.FromRgb(16, 120, 0);
    public static readonly Color SignalError = Color.FromRgb(219, 1, 1);
    public static readonly Color SignalWarning = Color.FromRgb(217, 61, 0);
    public static readonly Color SignalInformation = Color.FromRgb(204, 228, 238);
    /// <summary>
    /// Uses the same RGB value as AccentBlue below.
    /// </summary>
    public static readonly Color SignalInformationDM = Color.FromRgb(0, 80, 161);
    
    public static readonly Color AccentBlue = Color.FromRgb(0, 80, 161);
    public static readonly Color AccentOlive = Color.FromRgb(113, 97, 53);
    public static readonly Color AccentPurple = Color.FromRgb(128, 39, 108);
    public static readonly Color AccentPetrol = Color.FromRgb(0, 109, 104);
    public static readonly Color AccentEggplant = Color.FromRgb(82, 49, 120);
    public static readonly Color AccentCoralRed = Color.FromRgb(158, 42, 47);
    public static readonly Color AccentGreen = Color.FromRgb(131, 176, 37);

    /// <summary>
    /// The DM greys sit near black. SignalErrorDM (224, 60, 49) is a lighter red than SignalError
    /// (219, 1, 1).
    /// </summary>
    public static readonly Color BaseDM = Color.FromRgb(12, 12, 12);
    public static readonly Color LightGreyDM = Color.FromRgb(37, 36, 36);
    public static readonly Color DarkGreyDM = Color.FromRgb(25, 25, 25);
    public static readonly Color SignalErrorDM = Color.FromRgb(224, 60, 49);
}
