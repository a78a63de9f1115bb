/*
 * Builds a payment method picker: a vertical stack holding a radio group of four selectable boxes
 * for other payment, saved credit card, TWINT and wallet. The constructor resolves translation and
 * card services from the provider, requires a view model, then builds the layout once, so
 * visibility, subtitles and checked state reflect view model values at that moment only. The
 * group's selected item is two-way bound to SelectedPaymentMethod, with each box's Value being an
 * enum name, and tapping any box awaits the view model's Close.
 */
using CommunityToolkit.Maui.Markup;
using InputKit.Shared.Controls;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.ViewModel.Controls.Payment;
using ReactiveUI.Maui;

namespace RenveRio.Mobile.Ui.Controls.Payment;

public class PaymentMethodView : ReactiveContentView<PaymentMethodViewModel>
{
    #region Services

    private readonly IServiceProvider _serviceProvider;
    private readonly ITranslationService _translationService;
    private readonly ICreditCardService _creditCardService;

    #endregion

    #region Constructors

    public PaymentMethodView(IServiceProvider serviceProvider, PaymentMethodViewModel viewModel)
    {
        _serviceProvider = serviceProvider;
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        _creditCardService = serviceProvider.GetRequiredService<ICreditCardService>();

        // The view model must be assigned before SetupLayout, because GetRadioButtons reads its
        // card, wallet and selection values while building the boxes.
        ViewModel = viewModel ?? throw new ArgumentNullException(nameof(viewModel));

        SetupLayout();
    }

    #endregion Constructors

    #region Setup

    public void SetupLayout()
    {
        Content = new VerticalStackLayout
        {
            Padding = StyleConstants.ContentPadding,
            VerticalOptions = LayoutOptions.End,
            HorizontalOptions = LayoutOptions.Fill,
            Children =
            {
                GetRadioButtons()
            }
        };
    }

    private RadioButtonGroupView GetRadioButtons()
    {
        // The wallet source supplies the icon for the TWINT box, and the card-type source supplies
        // the saved-card icon; each source's IsGlyph decides whether the box shows an image or a
        // glyph, with separate light and dark theme values.
        var wallet = _creditCardService.GetSourceFromType(CreditCardBrandType.Wallet);
        var other = _creditCardService.GetSourceFromType(ViewModel?.CreditCardType ?? default);

        // The saved-card box is hidden unless the card number is non-blank and the expiry date is
        // later than today, so a card expiring today is hidden. The wallet box shows only when
        // WalletAmount is at least TotalAmount; with a null view model that comparison is false,
        // hiding it.
        return new RadioButtonGroupView
        {
            new RadioSelectBox(_serviceProvider)
            {
                Title = _translationService.Translate("PaymentOtherTitle"),
                Subtitle = _translationService.Translate("PaymentOtherSubtitle"),
                Glyph = "\u0125",
                Value = EPaymentMethod.OTHER.ToString(),
                IsChecked = ViewModel?.SelectedPaymentMethod == EPaymentMethod.OTHER.ToString()
            }
            .TapGesture(TapGestureRecogniser_Tapped),

            new RadioSelectBox(_serviceProvider)
            {
                Title = _translationService.Translate("PaymentSavedCreditCard"),
                Subtitle = ViewModel?.CreditCardNumber ?? string.Empty,
                Value = EPaymentMethod.CREDITCARD.ToString(),
                IsChecked = ViewModel?.SelectedPaymentMethod == EPaymentMethod.CREDITCARD.ToString(),
                IsVisible = !string.IsNullOrWhiteSpace(ViewModel?.CreditCardNumber) && ViewModel.CreditCardExpiryDate.Date > DateTime.Now.Date,
                IsImage = !other.IsGlyph
            }
            .AppThemeBinding(RadioSelectBox.GlyphProperty, other.Source, other.SourceDark)
            .TapGesture(TapGestureRecogniser_Tapped),

            new RadioSelectBox(_serviceProvider)
            {
                Title = _translationService.Translate("PaymentTwint"),
                Value = EPaymentMethod.TWINT.ToString(),
                IsChecked = ViewModel?.SelectedPaymentMethod == EPaymentMethod.TWINT.ToString(),
                IsImage = !wallet.IsGlyph
            }
            .AppThemeBinding(RadioSelectBox.GlyphProperty, wallet.Source, wallet.SourceDark)
            .TapGesture(TapGestureRecogniser_Tapped),

            new RadioSelectBox(_serviceProvider)
            {
                Title = _translationService.Translate("PaymentWalet"),
                Subtitle = string.Format(_translationService.Translate("PaymentWaletSubtitle"), CurrencyStringUtility.GetCurrencyString(ViewModel?.WalletAmount, "CHF")),
                Glyph = "\u0128",
                Value = EPaymentMethod.WALLET.ToString(),
                IsChecked = ViewModel?.SelectedPaymentMethod == EPaymentMethod.WALLET.ToString(),
                IsVisible = ViewModel?.WalletAmount >= ViewModel?.TotalAmount
            }
            .TapGesture(TapGestureRecogniser_Tapped)
        }.Bind(RadioButtonGroupView.SelectedItemProperty,
        nameof(ViewModel.SelectedPaymentMethod), BindingMode.TwoWay);
    }

    /// <summary>
    /// Shared by all four boxes, so any tap closes the view model; async void, so an exception from
    /// Close is not returned to a caller.
    /// </summary>
    private async void TapGestureRecogniser_Tapped()
    {
        if(ViewModel is not null)
        {
            await ViewModel.Close();
        }
    }

    #endregion Setup
}
