/*
 * Builds, in code, a parcel entry screen whose view model is created in the constructor and
 * becomes the binding context for every control. A segmented toggle bound to IsPickAtHome switches
 * between a drop-off explanation and a pick-at-home form. Inside the pick-at-home form, a switch
 * bound to IsLabelNeeded switches between a consignment scanner and a label printing choice. A
 * footer holds the payment basket and either a login button or a next button, depending on
 * LoginNeeded. A subscription on IsValid plays a short scale animation on the next button through
 * Highlight.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using InputKit.Shared.Controls;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Controls.Payment;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService;
using ReactiveUI;
using System.Reactive.Linq;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using StyleSheets = RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;


namespace RenveRio.Mobile.Ui.Pages.MobileCodeService;


/// <summary>
/// Page typed on McsParcelEntryViewModel through its base class; the ServiceProvider and
/// TranslationService members used below come from that base.
/// </summary>
public class McsParcelEntryPage : BaseMcsPage<McsParcelEntryViewModel>
{
    #region Fields
    /// <summary>
    /// Read only by GetScannerView to choose the keyboard type, so it must be resolved before
    /// Content is built.
    /// </summary>
    readonly Microsoft.Maui.Devices.IDeviceInfo _deviceInfo;
    /// <summary>
    /// Captured through Assign(out) while the layout is built, so that Highlight can animate the
    /// same control that is shown in the footer.
    /// </summary>
    readonly LoadingIndicatorOnButton _nextButton;
    #endregion


    #region Constructors
    /// <summary>
    /// Message defaults to null and is passed through unchanged to the view model constructor.
    /// </summary>
    public McsParcelEntryPage(IServiceProvider serviceProvider, McsMessage message=null)
        : base(serviceProvider)
    {
        // This call runs before the Content assignment below, because building the layout calls
        // GetScannerView, which reads _deviceInfo.Platform.
        _deviceInfo = ServiceProvider.GetRequiredService<Microsoft.Maui.Devices.IDeviceInfo>();

        // The page builds its own view model from the same service provider instead of receiving
        // one, so each page instance has its own state.
        ViewModel = new McsParcelEntryViewModel(serviceProvider, message);
        // The load command is started before the binding context and layout exist.
        ViewModel.LoadCommand.Execute();
        // Every path-based Bind call in the layout below resolves against this context through
        // inheritance; the scanner view also names it as an explicit source.
        BindingContext = ViewModel;
        
        // The title is set once here and does not change when IsPickAtHome is toggled.
        Title = TranslationService.Translate("McsParcelEntryPageTitlePickAtHome");

        // ObservableForProperty skips the current value by default, so this only reacts to later
        // changes; the Where keeps transitions to true, so each time the form becomes valid the
        // next button pulses once.
        ViewModel
            .ObservableForProperty(x => x.IsValid)
            .Where(x=> x.Value)
            .Subscribe(async _=> await Highlight());
        

        // The root grid stacks the spinner and the main layout in a single cell; one binds
        // IsVisible to IsLoadingLoginState and the other to its inverse, so exactly one of them
        // shows. The main layout uses rows Auto, Star, Auto: the alert sits on top, the scroll
        // view fills the middle, and the footer stays at the bottom.
        Content = new Grid
        {
            Children =
            {
                new WaitSpinner (150,40)
                    .Bind(IsVisibleProperty, nameof(ViewModel.IsLoadingLoginState)),
                new Grid
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    Margin = 16,
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    RowDefinitions = Rows.Define(
                        Auto, Star, Auto),
                    Children =
                    {
                        new AlertView(ServiceProvider, ViewModel.ServiceTypes
                                )
                            .Row(0)
                            .Margin(0,0,0,16),

                        new PostScrollView
                        {
                            HorizontalOptions = LayoutOptions.Fill,
                            VerticalOptions = LayoutOptions.Fill,
                            Content = new Grid  // inside scrollview only one element allowed, 
                            {
                                RowSpacing = 0,
                                ColumnSpacing = 0,
                                RowDefinitions =
                                    Rows.Define(
                                        Auto, Star),
                                Children =
                                {
                                    GetTabbarView()
                                        .Row(0)
                                        .Margin(0,0,0,16),
                                    GetDigitalStampView()
                                        .Row(1)
                                        .Bind(IsVisibleProperty, nameof(ViewModel.IsPickAtHome), converter: new InvertedBoolConverter()),
                                    GetPickAtHomeView()
                                        .Row(1)
                                        .Bind(IsVisibleProperty, nameof(ViewModel.IsPickAtHome)),
                                }
                            }

                        }.Row(1),

                        new VerticalStackLayout
                        {
                            Children =
                            {
                                new InfoView{ 
                                    // Warning-coloured notice that appears only while LoginNeeded
                                    // is true, showing LoginNeededMessage as its subtitle.
                                    InfoColor = AppColors.SignalWarning,
                                    Margin = new(0,8) }
                                    .Bind(IsVisibleProperty, nameof(ViewModel.LoginNeeded))
                                    .Bind(InfoView.SubTitleProperty, nameof(ViewModel.LoginNeededMessage)),

                                new SecondaryButton
                                {
                                    HorizontalOptions = LayoutOptions.Fill,
                                }
                                .Bind(Microsoft.Maui.Controls.Button.CommandProperty, nameof(ViewModel.MoreInformationsCommand))
                                .Bind(Microsoft.Maui.Controls.Button.TextProperty, nameof(ViewModel.MoreInformationsText)),

                                new Grid
                                {
                                    RowSpacing = 0,
                                    ColumnSpacing =0,
                                    RowDefinitions = Rows.Define(Auto),
                                    ColumnDefinitions = Columns.Define(
                                        Auto, Star),
                                    Children =
                                    {
                                        new VerticalStackLayout
                                        {
                                            // The basket sits inside this stack so that visibility
                                            // is bound on the wrapper; when IsPaymentBasketVisible
                                            // is false, the Auto column collapses and the button
                                            // in the Star column takes the full width.
                                            Children =
                                            {
                                                new PaymentBasketView (serviceProvider)
                                                {
                                                    // The right margin of 8 keeps a gap between the
                                                    // basket and the button in the next column.
                                                    Margin = new(0,0,8,0)}
                                                    .Bind(PaymentBasketView.ViewModelProperty, nameof(ViewModel.PaymentBasketViewModel)),
                                            }
                                        }
                                            .Row(0)
                                            .Column(0)
                                            .Bind(IsVisibleProperty, nameof(ViewModel.IsPaymentBasketVisible)),

                                        new PrimaryButton(serviceProvider)
                                            {
                                                HorizontalOptions = LayoutOptions.Fill,
                                            }
                                            .Row(0)
                                            .Column(1)
                                            .Bind(Microsoft.Maui.Controls.Button.CommandProperty, nameof(ViewModel.LoginLogoutCommand))
                                            .Bind(Microsoft.Maui.Controls.Button.TextProperty, nameof(ViewModel.LoginAndNextText))
                                            .Bind(IsVisibleProperty, nameof(ViewModel.LoginNeeded)),

                                        new LoadingIndicatorOnButton
                                            {
                                                IndicatorAlignment = LayoutOptions.Start,
                                                Button = new PrimaryButton(serviceProvider)
                                                    .Bind(Microsoft.Maui.Controls.Button.IsEnabledProperty, nameof(ViewModel.IsValid)),
                                            }
                                            .Row(0)
                                            .Column(1)
                                            .Assign(out _nextButton)
                                            .Bind(LoadingIndicatorOnButton.TextProperty, nameof(ViewModel.NextText))
                                            .Bind(LoadingIndicatorOnButton.OnTapCommandProperty, nameof(ViewModel.NextCommand))
                                            .Bind(LoadingIndicatorOnButton.IsLoadingProperty, nameof(ViewModel.IsCheckingHouseServiceBusy))
                                            .Bind(IsVisibleProperty, nameof(ViewModel.LoginNeeded), converter: new InvertedBoolConverter()),
                                    }
                                }
                            }
                        }.Row(2)
                    },
                }
                .Bind(IsVisibleProperty, nameof(ViewModel.IsLoadingLoginState), converter: new InvertedBoolConverter()),
            }
        };
    }



    #endregion


    #region Methods
    /// <summary>
    /// Both segment options carry boolean values, true for pick up and false for drop off, and the
    /// two-way binding writes the chosen value straight into IsPickAtHome. That property decides
    /// which of the two views stacked in row 1 of the scroll grid is visible.
    /// </summary>
    public VerticalStackLayout GetTabbarView()
        => new VerticalStackLayout
        {
            Children =
            {
                new Label
                    {
                        // Heading above the segmented toggle; it is a fixed translated string with
                        // no binding.
                        Text = TranslationService.Translate("McsParcelEntryWhatWouldYouDo"),
                    }.Style(StyleSheets.LabelAppStyleSheet.TitleLargeLabelStyle),
                new SegmentedButtonsView (ServiceProvider)
                    {
                        Options = new (){
                            new(){Description = TranslationService.Translate("McsParcelEntryPickUp"), Value=true},
                            new(){Description = TranslationService.Translate("McsParcelEntryDropOff"), Value=false},
                        },
                        HorizontalOptions = LayoutOptions.Fill,
                        VerticalOptions = LayoutOptions.Start


                    }.Bind(SegmentedButtonsView.SelectedValueProperty, nameof(ViewModel.IsPickAtHome), BindingMode.TwoWay)
            }
        };

    /// <summary>
    /// Shown only when IsPickAtHome is false. It is a static explanation of two drop-off ways, each
    /// an icon in column 0 beside a title and subtitle in column 1. The only interactive element is
    /// the nearby-locations button bound to OpenNearbyLocationsCommand.
    /// </summary>
    public VerticalStackLayout GetDigitalStampView()
        => new VerticalStackLayout
        {
            Children =
            {
                new Label
                    {
                        // Zero margins here and on the title rows below leave the spacing to the
                        // labels' bottom margins and to the grid's top margin of 8.
                        Text = TranslationService.Translate("McsParcelEntryTitle"),
                        Margin = new Thickness(0,0,0,0),
                    }.Style(StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle),
                new Label
                    {
                        Text = TranslationService.Translate("McsParcelEntrySubTitle"),
                        Margin = new Thickness(0,0,0,8),
                    }.Style(StyleSheets.LabelAppStyleSheet.BodyLargeLabelStyle),
                new Grid
                    {
                        RowDefinitions = Rows.Define(
                            Auto, Auto, Auto, Auto),
                        ColumnDefinitions = Columns.Define(
                            Auto, Star),
                        Margin = new Thickness(0,8,0,0),
                        Children = {
                            new PostIcon
                            {
                                // Each icon spans two rows so that it sits beside both the title
                                // and the subtitle of its option, aligned to the top.
                                Glyph = "V",
                                GlyphColor = AppColors.Black40,
                                GlyphColorDark = AppColors.Black40,
                                GlyphSize = 52,
                                HorizontalOptions = LayoutOptions.Fill,
                                VerticalOptions = LayoutOptions.Start,
                            }.Row(0)
                            .Column(0)
                            .RowSpan(2),

                            new Label
                            {
                                Text = TranslationService.Translate("McsParcelEntryOwnPrinterTitle"),
                                
                                Margin =new Thickness (8,0,0,0)
                            }.Style(StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle)
                            .Row(0)
                            .Column(1),

                            new Label
                            {
                                Text = TranslationService.Translate("McsParcelEntryOwnPrinterSubtitle"),
                                Margin =new Thickness (8,0,0,8)
                            }.Style(StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle)
                            .Row(1)
                            .Column(1),


                            new PostIcon
                            {
                                Glyph = "η",
                                GlyphColor = AppColors.Black40,
                                GlyphColorDark = AppColors.Black40,
                                GlyphSize = 52,
                                HorizontalOptions = LayoutOptions.Fill,
                                VerticalOptions = LayoutOptions.Start,
                            }.Row(2)
                            .Column(0)
                            .RowSpan(2),

                            new Label
                            {
                                Text = TranslationService.Translate("McsParcelEntryPrinterTitle"),
                                Margin =new Thickness (8,0,0,0)
                            }.Style(StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle)
                            .Row(2)
                            .Column(1),

                            new VerticalStackLayout
                            {
                                HorizontalOptions = LayoutOptions.Start,
                                Children =
                                {
                                    new Label
                                    {
                                        // Subtitle and button share one stack in row 3 so that the
                                        // button appears directly under the text, left-aligned by
                                        // HorizontalOptions Start.
                                        Text = TranslationService.Translate("McsParcelEntryPrinterSubTitle"),
                                        Margin =new Thickness (8,0,0,8)
                                    }.Style(StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle),
                                    new PostIconButton
                                    {
                                        Glyph = "Ô",
                                        Text = TranslationService.Translate("McsParcelNearbyLocations"),
                                        HorizontalOptions = LayoutOptions.Start,
                                    }
                                    .Bind(WidgetButton.CommandProperty, nameof(ViewModel.OpenNearbyLocationsCommand))


                                }
                            }.Row(3)
                            .Column(1),
                        }
                    }
            }
        };

    /// <summary>
    /// Shown only when IsPickAtHome is true. The switch writes IsLabelNeeded both ways. Off shows
    /// the scanner view for parcels that already have a label, and on shows the label printing
    /// choice. Both views read the same flag with opposite converters, so only one is ever visible.
    /// </summary>
    public VerticalStackLayout GetPickAtHomeView()
        => new VerticalStackLayout
        {
            Children =
            {
                    new SwitchView
                    {
                        // The switch's caption is fixed; the binding below only carries the
                        // toggled state.
                        Text = TranslationService.Translate("McsParcelEntryNeedLabel"),
                    }
                    .Bind(SwitchView.IsToggledProperty, nameof(ViewModel.IsLabelNeeded), mode: BindingMode.TwoWay),

                    new Separator()
                        .Margin(0,0,0,8),

                    GetScannerView()
                        .Bind(IsVisibleProperty, nameof(ViewModel.IsLabelNeeded), converter: new InvertedBoolConverter()),

                    GetLabelView()
                        .Bind(IsVisibleProperty, nameof(ViewModel.IsLabelNeeded)),
                }
        };

    /// <summary>
    /// Private helper used only by GetPickAtHomeView. The search view gets a text keyboard on
    /// Android and a numeric keyboard on every other platform, plus the literal 21 as its third
    /// argument. Its view model is bound with source set to the page's view model rather than taken
    /// from the inherited context.
    /// </summary>
    VerticalStackLayout GetScannerView()
        => new VerticalStackLayout
        {

            Children =
            {
                new Label
                    {
                        // Three static labels give a title, an explanation and a scan prompt above
                        // the scanner, with a hint label below it.
                        Text = TranslationService.Translate("McsParcelEntryPickAtHomeTitle"),
                        Margin = new Thickness(0,0,0,0),
                    }.Style(StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle),
                new Label
                    {
                        Text = TranslationService.Translate("McsParcelEntryExistingLabel"),
                        Margin = new Thickness(0,0,0,8),
                    }.Style(StyleSheets.LabelAppStyleSheet.BodyLargeLabelStyle),
                new Label
                    {
                        Text = TranslationService.Translate("McsParcelEntryPleaseScan"),
                        Margin = new Thickness(0,0,0,8),
                    }.Style(StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle),
                new ConsignmentScannerSearchView (ServiceProvider, _deviceInfo.Platform.Equals(Microsoft.Maui.Devices.DevicePlatform.Android) ? Keyboard.Text : Keyboard.Numeric, 21)
                    .Bind(ConsignmentScannerSearchView.ViewModelProperty, nameof(ViewModel.ConsignmentScannerSearchViewModel), source: ViewModel),
                new Label
                    {
                        Text = TranslationService.Translate("McsParcelEntryConsignmentNumberHint"),
                    }.Style(StyleSheets.LabelAppStyleSheet.LabelMediumLabelStyle)
                }
        };

    /// <summary>
    /// Private helper used only by GetPickAtHomeView. Two radio boxes write their checked state
    /// two-way into IsOwnPrinterSelected and IsPrinterSelected. The second box takes its title from
    /// LabelPrinterTitle instead of a fixed translation. The cost label below binds PickAtHomeCost
    /// twice: once as its text and once, through the converter, to hide it when the cost is null or
    /// empty.
    /// </summary>
    VerticalStackLayout GetLabelView()
        => new VerticalStackLayout
        {
            

            Children =
            {
                new Label
                    {
                        // Title and subtitle use the same margins as in the scanner view, so
                        // switching between the two views keeps the heading in place.
                        Text = TranslationService.Translate("McsParcelLabelEntryTitle"),
                        Margin = new Thickness(0,0,0,0),
                    }.Style(StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle),
                new Label
                    {
                        Text = TranslationService.Translate("McsParcelEntryLabelSubtitle"),
                        Margin = new Thickness(0,0,0,8),
                    }.Style(StyleSheets.LabelAppStyleSheet.BodyLargeLabelStyle),

                new RadioButtonGroupView
                {
                    Children =
                    {
                        new RadioSelectBox (ServiceProvider)
                        {
                            // Both boxes share the group name Print, which ties them into one
                            // exclusive choice; each carries a LabelOption value identifying which
                            // label option it represents.
                            Group = "Print",
                            Value = McsParcelEntryViewModel.LabelOption.OWNPRINTER,
                            Title = TranslationService.Translate("McsParcelEntryLabelOwnPrinterTitle"),
                            Subtitle = TranslationService.Translate("McsParcelEntryLabelOwnPrinterSubtitle"),
                        }.Bind(InputKit.Shared.Controls.RadioButton.IsCheckedProperty, nameof(ViewModel.IsOwnPrinterSelected), mode:BindingMode.TwoWay),
                        new RadioSelectBox (ServiceProvider)
                        {
                            Group = "Print",
                            Value = McsParcelEntryViewModel.LabelOption.PRINTER,
                            Subtitle = TranslationService.Translate("McsParcelEntryLabelPrinterSubtitle"),
                        }.Bind(InputKit.Shared.Controls.RadioButton.IsCheckedProperty, nameof(ViewModel.IsPrinterSelected), mode:BindingMode.TwoWay)
                        .Bind(RadioSelectBox.TitleProperty, nameof(ViewModel.LabelPrinterTitle)),
                    }
                },
                new Label
                    {
                        
                        Margin = new Thickness(0,8,0,0),
                    }.Style(StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle)
                    .Bind(Label.TextProperty, nameof(ViewModel.PickAtHomeCost))
                    .Bind(IsVisibleProperty, nameof(ViewModel.PickAtHomeCost), converter: new IsStringNotNullOrEmptyConverter()),
                    
                

            }
        };
    #endregion

    /// <summary>
    /// Pulses the next button by scaling it up and back; called from the IsValid subscription each
    /// time the property becomes true.
    /// </summary>
    private async Task Highlight()
    {
        // Grows the button to 1.25 times its size over 150 milliseconds; awaiting this makes the
        // shrink below start only after the growth finishes.
        await _nextButton.ScaleTo(1.25, 150);
        // Returns the button to its normal scale of 1 in 50 milliseconds, so the pulse lasts about
        // 200 milliseconds in total.
        await _nextButton.ScaleTo(1,50);
    }

}
