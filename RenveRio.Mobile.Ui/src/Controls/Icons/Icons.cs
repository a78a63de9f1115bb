/*
 * Glyph texts written as Unicode escapes. Escapes with \U and eight hex digits lie beyond the
 * basic plane, so each becomes a surrogate pair and the string has Length 2.
 */
namespace RenveRio.Mobile.Ui.Controls.Icons;

/// <summary>
/// Glyphs for <see cref="PostIcon" />.
/// </summary>
public static class Icons
{
    public const string ExclamationCircle = "\u2757";
    public const string MagnifyingGlass = "\U0001F50D";
    public const string StarFilled = "\u2605";
    public const string StarEmpty = "\u2606";
    public const string CircleInfo = "\u2139";
    public const string ArrowRight = "\u2192";
    public const string YearBear = "\U0001F43B";
    public const string Copy = "\U0001F4CB";
    public const string ChevronRight = "\u203A";
    public const string LogIn = "\u21E5";
    public const string LogOut = "\u21E4";
    public const string Bell = "\U0001F514";
    public const string BellSlash = "\U0001F515";
    public const string PhonePlus = "\U0001F4F2";
    public const string QrCode = "\u25A6";
    public const string AddressBook = "\U0001F4D2";
    public const string Pen = "\u270E";
}
