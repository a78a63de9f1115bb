/*
 * Builds a payment bar with two parts side by side: a tappable border that shows the chosen
 * payment method, and a pay button that shows the total and runs the bound Command. Every visual
 * part is bound to this view's own bindable properties, so the code changes the display only by
 * setting those properties. PaymentMethodChanged maps the view model's selected method to a glyph
 * or image, text, accessibility text and CanPay. It reruns when IsEnabled, IsPrimaryButtonEnabled,
 * IsBusy or the view model's TotalAmount change, and after the selection bottom sheet closes.
 * Tapping the border opens that sheet with the view model as its parameter, and a changed
 * selection plays a short scale animation.
 */
using System.Windows.Input;
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.Payment;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using Maui.BindableProperty.Generator.Core;
using ReactiveUI;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls.Payment;

public partial class PaymentView : ContentView
{
    /// <summary>
    /// All four services are declared nullable, but the constructor fills each one through
    /// GetRequiredService, which throws if a service is not registered.
    /// </summary>
    private readonly IServiceProvider? _serviceProvider;
    private readonly ITranslationService? _translationService;
    private readonly IBottomSheetService? _bottomSheetService;
    private readonly ICreditCardService? _creditCardService;

    [AutoBindable]
    private readonly string _popUpGlyph;

    [AutoBindable]
    private readonly string _glyph;

    /// <summary>
    /// Both image sources share one change callback, which only applies the theme binding once
    /// light and dark are both set.
    /// </summary>
    [AutoBindable(OnChanged = nameof(OnImageSourceChanged))]
    private readonly ImageSource _creditCardImageSource;

    [AutoBindable(OnChanged = nameof(OnImageSourceChanged))]
    private readonly ImageSource _creditCardImageSourceDark;

    [AutoBindable]
    private readonly string _text;

    [AutoBindable]
    private readonly string _semanticDescription;

    [AutoBindable]
    private readonly bool _isBusy;

    [AutoBindable]
    private readonly bool _isPrimaryButtonEnabled;

    /// <summary>
    /// Combined with IsPrimaryButtonEnabled, this enables the pay button only when both are true.
    /// </summary>
    [AutoBindable]
    private readonly bool _canPay;

    [AutoBindable]
    private readonly string _totalAmount;

    /// <summary>
    /// While this is null, the wait spinner in the method border is visible and taps on the border
    /// are ignored.
    /// </summary>
    [AutoBindable]
    private readonly PaymentMethodViewModel _paymentMethods;

    [AutoBindable]
    private readonly ICommand _command;

    /// <summary>
    /// Assigned during SetupLayout and null before it, which is why OnImageSourceChanged reaches it
    /// through a null-conditional call.
    /// </summary>
    private Image _creditCardImage;

    private LoadingIndicatorOnButton payButtonWithAnimation;

    private Border _paymentMethodBorder;

    /// <summary>
    /// Holds the selection as of the last time the view model was attached or the highlight ran, so
    /// that a sheet closed without a new choice does not animate.
    /// </summary>
    private string? _lastPaymentMethod;

    public PaymentView(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
        // The services are resolved before SetupLayout runs, because the layout translates its
        // accessibility strings through _translationService.
        _bottomSheetService = serviceProvider.GetRequiredService<IBottomSheetService>();
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        _creditCardService = serviceProvider.GetRequiredService<ICreditCardService>();

        PopUpGlyph = "ĸ";
        IsPrimaryButtonEnabled = true;
        // PaymentMethods is set before the subscriptions below exist, so only the initial value
        // that WhenAnyValue emits reports it.
        PaymentMethods = new PaymentMethodViewModel(serviceProvider);

        SetupLayout();

        // WhenAnyValue emits the current value at once, so PaymentViewModelChanged runs during
        // construction and again whenever PaymentMethods is replaced.
        this.WhenAnyValue(x => x.PaymentMethods)
            .Subscribe(_ => PaymentViewModelChanged());

        // ObservableForProperty skips the current value by default, so these three refresh the
        // method display only on later changes.
        this.ObservableForProperty(x => x.IsEnabled)
            .Subscribe(_ => PaymentMethodChanged());
        this.ObservableForProperty(x => x.IsPrimaryButtonEnabled)
            .Subscribe(_ => PaymentMethodChanged());
        this.ObservableForProperty(x => x.IsBusy)
            .Subscribe(_ => PaymentMethodChanged());
    }

    private void PaymentViewModelChanged()
    {
        // Records the selection the new view model starts with, so OnPaymentMethodSelected can
        // tell whether the sheet changed it.
        _lastPaymentMethod = PaymentMethods?.SelectedPaymentMethod;

        // Subscribe to data changes
        PaymentMethods?.WhenAnyValue(x => x.TotalAmount)
            .Subscribe(async _ => {
                // The refresh waits 50 ms, so it runs after the TotalAmount notification has
                // returned rather than inside it.
                await Task.Delay(50);
                PaymentMethodChanged();
            });
    }

    private void OnImageSourceChanged()
    {
        // Setting the light source first fires this callback while the dark source is still null,
        // so nothing happens until the second one arrives. When PaymentMethodChanged nulls both,
        // the old source stays on the image, but the visibility binding hides it.
        if (CreditCardImageSource != null && CreditCardImageSourceDark != null)
        {
            _creditCardImage?.AppThemeBinding(Image.SourceProperty, CreditCardImageSource, CreditCardImageSourceDark);
        }
    }

    private void SetupLayout()
    {
        _paymentMethodBorder = new Border
        {
            StrokeShape = new RoundRectangle
            {
                CornerRadius = StyleConstants.PaymentMethodCornerRadius
            },
            Padding = 0,
            Margin = 0,
            Content = new Grid
            {
                HeightRequest = 40,
                ColumnDefinitions = Columns.Define(Star, Auto),
                Children =
                {
                    new WaitSpinner(30f, 10f)
                    {
                        // The spinner, glyph icon, card image and label all sit in column 0 on top
                        // of each other. Each one's visibility binding decides which shows: the
                        // spinner while PaymentMethods is null, the icon when Glyph is non-empty,
                        // the image when both image sources are non-null, and the label when Text
                        // is non-empty.
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.Start,
                        Margin = new Thickness(8, 0, 4, 0),
                    }.Column(0)
                    .Bind(IsVisibleProperty, 
                        path: "PaymentMethods", 
                        mode: BindingMode.Default, 
                        converter: new IsNullConverter(),
                        source: this),
                    new PostIcon
                    {
                        GlyphSize = 24,
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.Start,
                        Margin = new Thickness(8, 0, 4, 0)
                    }.Column(0)
                    .Bind(PostIcon.GlyphProperty, 
                        path: "Glyph", 
                        mode: BindingMode.Default,
                        source: this)
                    .Bind(IsVisibleProperty, 
                        path: "Glyph",
                        mode: BindingMode.Default, 
                        converter: new IsStringNotNullOrEmptyConverter(),
                        source: this),
                    new Image
                    {
                        HeightRequest = 24, 
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.Start,
                        Margin = new Thickness(8, 0, 4, 0)
                    }.Column(0).Assign(out _creditCardImage)
                    .Bind(IsVisibleProperty, 
                        new List<BindingBase>() { 
                            new Binding("CreditCardImageSource", BindingMode.Default, new IsNotNullConverter(), source: this),
                            new Binding("CreditCardImageSourceDark", BindingMode.Default, new IsNotNullConverter(), source: this)  
                        },
                        new VariableMultiValueConverter
                        {
                            ConditionType = MultiBindingCondition.All
                        }),
                    new Label
                    {
                        Style = LabelAppStyleSheet.BodyLargeLabelStyle,
                        HorizontalOptions = LayoutOptions.Fill,
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalTextAlignment = TextAlignment.Start,
                        VerticalTextAlignment = TextAlignment.Center,
                        Margin = new Thickness(8, 0, 4, 0),
                        LineBreakMode = LineBreakMode.TailTruncation
                    }
                    .Column(0)
                    .Bind(IsVisibleProperty, 
                        path: "Text", 
                        mode: BindingMode.Default,
                        converter: new IsStringNotNullOrEmptyConverter(),
                        source: this)
                    .Bind(Label.TextProperty, 
                        path: "Text",
                        mode: BindingMode.Default,
                        source: this),
                    new PostIcon
                    {
                        Glyph = "ĸ",
                        GlyphSize = 10,
                        Margin = new Thickness(4, 4, 8, 0),
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.End
                    }.Column(1)
                    .Bind(PostIcon.GlyphProperty, 
                        path: "PopUpGlyph", 
                        mode: BindingMode.Default,
                        source: this)
                }
            }
        }
        .AppThemeBinding(
            Border.StrokeProperty, 
            StyleConstants.SecondaryButtonBorderColor.ToBrush(), 
            StyleConstants.SecondaryButtonBorderColorDark.ToBrush());

        // The hint is built by formatting SemanticDescription into the translated tap-to-change
        // string, so it updates whenever PaymentMethodChanged sets a new description.
        _paymentMethodBorder
            .SetAccessibilityIsButton(true)
            .SetAccessibilityIsInAccessibleTree(true)
            .SemanticDescription(_translationService.Translate("PaymentChooseMethod"))
            .Bind(SemanticProperties.HintProperty,
                path: "SemanticDescription",
                mode: BindingMode.Default,
                stringFormat: _translationService.Translate("A11YTapToChange"),
                source: this);

        // Taps go to TapGestureRecogniser_Tapped, which opens the selection bottom sheet.
        _paymentMethodBorder
            .TapGesture(TapGestureRecogniser_Tapped);

        // The enabled rule (CanPay and IsPrimaryButtonEnabled both true) is bound on the inner
        // PrimaryButton and on the wrapper alike. IsBusy drives the loading indicator, and
        // TotalAmount supplies both the visible text and the screen-reader description.
        this.payButtonWithAnimation = new LoadingIndicatorOnButton
        {
            HorizontalOptions = LayoutOptions.Fill,
            HeightRequest = 40,
            IndicatorAlignment = LayoutOptions.Start,
            Button = new PrimaryButton(_serviceProvider!)
            .Bind(IsEnabledProperty,
                new List<BindingBase>() {
                    new Binding("CanPay", BindingMode.Default, source: this),
                    new Binding("IsPrimaryButtonEnabled", BindingMode.Default, source: this)                      
                },
                new VariableMultiValueConverter
                {
                    ConditionType = MultiBindingCondition.All
                })
            .Bind(SemanticProperties.DescriptionProperty,
                "TotalAmount",
                BindingMode.Default,
                source: this)
            .SemanticHint(_translationService.Translate("A11YPaymentViewPayNow"))
        }
        .Bind(LoadingIndicatorOnButton.OnTapCommandProperty,
            "Command",
            BindingMode.Default,
            source: this)
        .Bind(LoadingIndicatorOnButton.IsLoadingProperty,
            "IsBusy",
            BindingMode.Default,
            source: this)
        .Bind(LoadingIndicatorOnButton.IsEnabledProperty,
            new List<BindingBase>() {
                new Binding("CanPay", BindingMode.Default, source: this),
                new Binding("IsPrimaryButtonEnabled", BindingMode.Default, source: this)    
            },
            new VariableMultiValueConverter
            {
                ConditionType = MultiBindingCondition.All
            })
        .Bind(LoadingIndicatorOnButton.TextProperty, 
            "TotalAmount", 
            BindingMode.OneWay,
            source: this);

        // The 3:7 star split gives the method border 30 % of the width and the pay button 70 %. At
        // 300 units wide, that is 90 and 210.
        Content = new Grid
        {
            RowDefinitions = Rows.Define(Auto),
            ColumnDefinitions = Columns.Define(new GridLength(3, GridUnitType.Star), new GridLength(7, GridUnitType.Star)),
            Children =
            {
                _paymentMethodBorder.Row(0).Column(0),
                payButtonWithAnimation.Row(0).Column(1),
            }
        };
    }

    /// <summary>
    /// Has no effect until a method is selected, so the view keeps whatever it showed before.
    /// </summary>
    private void PaymentMethodChanged()
    {
        if (string.IsNullOrEmpty(PaymentMethods?.SelectedPaymentMethod))
        {
            return;
        }

        // The selected string must be parseable as EPaymentMethod, otherwise Enum.Parse throws.
        var paymentMethod = (EPaymentMethod)Enum.Parse(typeof(EPaymentMethod), PaymentMethods.SelectedPaymentMethod);

        // Clearing glyph and images first keeps the previous method's icon from showing next to
        // the new one. Cases that show an image never set Glyph, and cases that show a glyph never
        // set the images.
        Glyph = null!;
        CreditCardImageSource = null!;
        CreditCardImageSourceDark = null!;

        switch (paymentMethod)
        {
            case EPaymentMethod.OTHER:
                CanPay = true;
                Glyph = "ĥ";
                PopUpGlyph = "ĸ";
                Text = null!;
                SemanticDescription = _translationService.Translate("PaymentOtherTitle");
                break;
            case EPaymentMethod.CREDITCARD:
                CanPay = true;
                // A null card type becomes the enum's default value. The service returns either a
                // glyph string or a pair of light and dark file names.
                var response = _creditCardService!.GetSourceFromType(PaymentMethods.CreditCardType.GetValueOrDefault());
                if (response.IsGlyph)
                {
                    Glyph = response.Source!;
                }
                else
                {
                    CreditCardImageSource = ImageSource.FromFile(response.Source);
                    CreditCardImageSourceDark = ImageSource.FromFile(response.SourceDark);
                }
                PopUpGlyph = "ĸ";
                Text = null!;
                SemanticDescription = _translationService.Translate("PaymentSavedCreditCard");
                break;
            case EPaymentMethod.TWINT:
                CanPay = true;
                // Uses the same glyph-or-image rule as the credit card case, with the card brand
                // fixed.
                var cres = _creditCardService!.GetSourceFromType(CreditCardBrandType.Twint);
                if (cres.IsGlyph)
                {
                    Glyph = cres.Source!;
                }
                else
                {
                    CreditCardImageSource = ImageSource.FromFile(cres.Source);
                    CreditCardImageSourceDark = ImageSource.FromFile(cres.SourceDark);
                }
                PopUpGlyph = "ĸ";
                Text = null!;
                SemanticDescription = _translationService.Translate("PaymentTwint");
                break;
            case EPaymentMethod.WALLET:
                // Paying is allowed only when the wallet covers the total: a wallet of 30 against
                // a total of 25 gives true, and 20 against 25 gives false.
                CanPay = PaymentMethods!.WalletAmount >= PaymentMethods.TotalAmount!;
                Glyph = "Ĩ";
                PopUpGlyph = "ĸ";
                Text = null!;
                SemanticDescription = _translationService.Translate("PaymentWalet");
                break;
            case EPaymentMethod.NONE:
            // Any member without its own case is treated like NONE, so paying stays disabled.
            default:
                // Text is set only in this case, so the label shows a choose-method prompt instead
                // of an icon, and the pay button stays disabled.
                CanPay = false;
                PopUpGlyph = "ĸ";
                Text = _translationService.Translate("PaymentChooseMethodButton");
                SemanticDescription = _translationService.Translate("A11YNoSelection");
                break;
        }
    }

    private async void TapGestureRecogniser_Tapped()
    {
        // Ignores taps while the view model is still missing, during the time the spinner is
        // shown.
        if (this.PaymentMethods == null)
        {
            return;
        }

        // The view model goes to the sheet as its parameter, so the choice made there lands in the
        // same PaymentMethods instance that this view reads afterwards.
        await this._bottomSheetService.DisplayBottomUp(new BottomSheetMessage(
                    pageKey: (BottomSheetConstants)"bottomsheet-payment-selection",
                    pageTitle: _translationService.Translate("PaymentChooseMethod"),
                    detent: DetentDefinition.FULL,
                    parameter: PaymentMethods));

        // The handler is attached only once DisplayBottomUp has completed, and it removes itself
        // on its first call.
        this._bottomSheetService.OnBottomSheetPopped += OnPaymentMethodSelected;
    }

    private async void OnPaymentMethodSelected(object sender, object e)
    {
        // Detaching first means each opening of the sheet gets exactly one refresh, and handlers
        // do not pile up across repeated taps.
        this._bottomSheetService.OnBottomSheetPopped -= OnPaymentMethodSelected;
        PaymentMethodChanged();

        // Check if the payment method has changed
        if (_lastPaymentMethod != PaymentMethods?.SelectedPaymentMethod)
        {
            // Call the HighlightPaymentMethods method
            await HighlightPaymentMethods();

            // Update the last payment method
            _lastPaymentMethod = PaymentMethods?.SelectedPaymentMethod;
        }
    }

    /// <summary>
    /// Does nothing when no method is selected or the border has not been built yet.
    /// </summary>
    private async Task HighlightPaymentMethods()
    {
        if (!string.IsNullOrEmpty(PaymentMethods?.SelectedPaymentMethod) 
            && _paymentMethodBorder != null)
        {
            // Highlight the payment method border
            await _paymentMethodBorder.ScaleTo(1.25, 150);
            // The two awaited steps run one after the other: they grow the border to 125 % over
            // 150 ms, then return it to normal size over 50 ms, for 200 ms in total.
            await _paymentMethodBorder.ScaleTo(1, 50);
        }
    }
}
