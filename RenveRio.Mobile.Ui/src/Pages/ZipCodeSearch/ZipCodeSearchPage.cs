/*
 * Builds a ZIP code search screen: an alert banner, an icon header, intro text, an address checker
 * view and a button that clears the search. The page view model's AddressCheckerViewModel feeds
 * both the checker view and the button's command. Whenever no toast is showing, the checker view
 * is given focus again.
 */
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls;
using RenveRio.Mobile.ViewModel.Pages.ZipCodeSearch;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.ZipCodeSearch;

public class ZipCodeSearchPage : BasePage<ZipCodeSearchPageViewModel>
{
    private readonly IServiceProvider _serviceProvider;
    private AddressCheckerView _addressChecker;

    public ZipCodeSearchPage(IServiceProvider serviceProvider, ZipCodeSearchPageViewModel viewModel) : base(
        serviceProvider)
    {
        _serviceProvider = serviceProvider;
        ViewModel = viewModel;
        Title = TranslationService.Translate("Zip");

        // SetupLayout must run first: the subscription in SetupBinding uses _addressChecker, which
        // is still null before layout.
        SetupLayout();
        SetupBinding();
    }

    private void SetupBinding()
    {
        // WhenAnyValue also emits the current value on subscription, so if no toast shows at setup
        // the checker is focused at once; afterwards each change to false, such as a toast
        // closing, refocuses it.
        ViewModel.WhenAnyValue(p => p.IsShowingToast)
            .ObserveOn(RxApp.MainThreadScheduler)
            .Where(isShowingToast => !isShowingToast)
            .Subscribe(p =>
            {
                _addressChecker.ReFocus();
            })
            .DisposeWith(SubscriptionDisposables);
    }

    private void SetupLayout()
    {
        // Created before Content so the same instance is placed in row 3 and kept for refocusing.
        _addressChecker = MakeAddressSearchRow();
        Content = new PostScrollView
        {
            Content = new Grid
            {
                RowDefinitions = Rows.Define(Auto, Auto, Auto, Auto, Star),
                Children =
                {
                    new AlertView(ServiceProvider, ServiceType.PLZ_CHECKER)
                    {
                        Margin = 16,
                    }.Row(0),
                    MakeHeader().Row(1),
                    MakeIntroRow().Row(2),
                    _addressChecker.Row(3),
                    MakeFooterRow().Row(4),
                }
            }
        };
    }

    private PostIcon MakeHeader()
    {
        return new PostIcon
        {
            Glyph = "ñ",
            GlyphSize = 65,
            Margin = new Thickness(0, 20),
            HorizontalOptions = LayoutOptions.Center
        };
    }

    private View MakeIntroRow() =>
        new VerticalStackLayout
        {
            Padding = StyleConstants.ContentPadding,
            Children =
            {
                new Label
                {
                    Text = TranslationService.Translate("PlzManualSearch"),
                }.Style(LabelAppStyleSheet.LabelLargeLabelStyle),
                new Label
                {
                    Text = TranslationService.Translate("PlzSearchDescription"),
                }.Style(LabelAppStyleSheet.BodyMediumLabelStyle)
            }
        };

    private AddressCheckerView MakeAddressSearchRow()
    {
        // The checker gets the page view model's AddressCheckerViewModel, the same instance the
        // footer button's command binds to.
        return new AddressCheckerView(_serviceProvider, TranslationService, ViewModel.AddressCheckerViewModel)
        {
            Padding = StyleConstants.ContentPadding,
        };
    }

    private View MakeFooterRow()
    {
        return new Grid
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.End,
            Padding = StyleConstants.ContentPadding,
            RowDefinitions = Rows.Define(Star),
            Children =
            {
                new PrimaryButton(_serviceProvider)
                {
                    Text = TranslationService.Translate("PlzNewSearch"),
                }.Row(0).Bind(Button.CommandProperty, nameof(AddressCheckerViewModel.ClearCommand),
                    source: ViewModel.AddressCheckerViewModel),
            }
        };
    }
}
