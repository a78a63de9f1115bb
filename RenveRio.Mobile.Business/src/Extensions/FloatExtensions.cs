using System.Globalization;

namespace RenveRio.Mobile.Business.Extensions;

public static class FloatExtensions
{
    /// <summary>
    /// The double with the float's shortest decimal form, e.g. 12.1f gives 12.1, not
    /// 12.100000381469727 as a plain cast does.
    /// </summary>
    public static double ToDouble(this float value)
        => float.IsFinite(value) ? double.Parse(value.ToString("R", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) : value;
}
