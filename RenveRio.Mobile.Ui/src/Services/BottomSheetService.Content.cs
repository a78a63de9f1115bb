using RenveRio.Mobile.Ui.Controls.Payment;
using RenveRio.Mobile.Ui.Controls.Popups;
using RenveRio.Mobile.Ui.Pages.LocationSearch;
using RenveRio.Mobile.ViewModel.Controls.Payment;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Pages.Settings;

namespace RenveRio.Mobile.Ui.Services;

public partial class BottomSheetService
{
    /// <summary>
    /// The view a bottom sheet key shows; the message's parameter is its view model (or, for the
    /// location detail, its message). Unknown keys throw NotSupportedException.
    /// </summary>
    private View CreateContent(string pageKey, object? parameter) => pageKey switch
    {
        BottomSheetConstants.LocationDetail => new LocationDetailView(_serviceProvider, (LocationDetailView.LocationDetailMessage)parameter!),
        BottomSheetConstants.PaymentSelection => new PaymentMethodView(_serviceProvider, (PaymentMethodViewModel)parameter!),
        BottomSheetConstants.PaymentBasket => new PaymentBasketView(_serviceProvider) { ViewModel = (PaymentBasketViewModel)parameter! },
        BottomSheetConstants.SettingsChangeLanguage => new SettingsChangeLanguageView(_serviceProvider, (SettingsChangeLanguageViewModel)parameter!),
        BottomSheetConstants.SettingsAppTheme => new SettingsAppThemeView(_serviceProvider, (SettingsAppThemeViewModel)parameter!),
        BottomSheetConstants.LocationSearchFilters => new LocationSearchFiltersPopupView(_serviceProvider, (LocationSearchFiltersPopupViewModel)parameter!),
        BottomSheetConstants.OptionPicker => new RadioOptionPickerView(_serviceProvider, (BottomSheetOptionPickerViewModel)parameter!),
        BottomSheetConstants.InputAction => new InputActionView(_serviceProvider, (BaseInputActionViewModel)parameter!),
        BottomSheetConstants.AppFeedbackRequestor => new AppFeedbackLogRequestorView(_serviceProvider, (AppFeedbackLogRequestorViewModel)parameter!),
        _ => throw new NotSupportedException($"No bottom sheet for {pageKey}."),
    };
}
