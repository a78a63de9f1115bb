/*
 * Formats the address of a PostUserProfile as two display lines.
 */
using System.Globalization;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;

namespace RenveRio.Mobile.Ui.Converters;

public class UserProfileToAddressConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // Any value that is not a PostUserProfile arrives as null, so it shows a dash, like a
        // profile without an address.
        return Convert(value as PostUserProfile);
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }

    private static string Convert(PostUserProfile profile)
    {
        // The street goes on the first line, then the postal code and locality joined by a space,
        // such as 12345 Town.
        return profile?.Address != null
            ? $"{profile.Address.StreetAddress}\n{profile.Address.PostalCode} {profile.Address.Locality}"
            : "-";
    }
}
