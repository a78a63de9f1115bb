/*
 * True when the value equals any of the given values, e.g. Red.IsOneOf(Green, Red).
 */
namespace RenveRio.Mobile.Business.Extensions;

public static class EnumExtensions
{
    public static bool IsOneOf(this Enum enumeration, params Enum[] enums)
    {
        return enums.Contains(enumeration);
    }
}
