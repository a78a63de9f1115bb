/*
 * Maps a FilterGroupViewModel to a one-character display string chosen by the key of its filter
 * group, with one case for each listed FilterGroupType.
 */
using System.Globalization;
using RenveRio.Mobile.ViewModel.Pages.LocationSearch;

namespace RenveRio.Mobile.Ui.Converters;

public class FilterGroupIconConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        // A value that is not a FilterGroupViewModel, null included, and an unlisted group type
        // both yield the text Invalid instead of throwing, so a new group type needs its own case
        // here.
        return value is not FilterGroupViewModel model
            ? "Invalid"
            : (object)(model.FilterGroup.Key switch
            {
                Business.Models.Location.FilterGroupType.OpeningHours => "î",
                Business.Models.Location.FilterGroupType.Category => "Ω",
                Business.Models.Location.FilterGroupType.Metadata => "É",
                Business.Models.Location.FilterGroupType.OtherFacilitiesAndService => "H",
                Business.Models.Location.FilterGroupType.Individual => "I",
                _ => "Invalid"
            });
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
        throw new NotImplementedException();
    }
}
