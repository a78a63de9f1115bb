/*
 * Draws the collapsed payment-basket bar: a leading icon, the bound items total and a trailing
 * icon whose glyph comes from PopUpGlyph. The ViewModel bindable property and BindingContext are
 * kept in step both ways, so either can attach a PaymentBasketViewModel. Each later change of
 * ItemsTotal pulses the bar. Tapping it opens a cancelable bottom sheet carrying the same view
 * model when the basket holds items. SetupLayout must run before SetStyle, which styles the
 * Content it creates.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.Payment;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using ReactiveUI;
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Graphics;
using ReactiveUI.Maui;
using System.Reactive.Linq;
using Microsoft.Maui.Controls.Shapes;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls.Payment;

public class PaymentBasketView : ContentView, IViewFor<PaymentBasketViewModel>
{
    /// <summary>
    /// Holds the last total that was animated. It starts null, so the first non-null total differs
    /// and pulses.
    /// </summary>
    string _itemsTotal = default;
    private readonly ITranslationService _translationService;
    private readonly IBottomSheetService _bottomSheetService;

    /// <summary>
    /// Assigning an object that is not a PaymentBasketViewModel through the non-generic interface
    /// throws an InvalidCastException.
    /// </summary>
    object IViewFor.ViewModel { get => ViewModel; set => ViewModel = (PaymentBasketViewModel)value; }

    public PaymentBasketViewModel ViewModel
    {
        get => (PaymentBasketViewModel)GetValue(ViewModelProperty);
        set => SetValue(ViewModelProperty, value);
    }

    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();

        if (BindingContext is PaymentBasketViewModel viewModel)
        {
            // A glyph is supplied only while PopUpGlyph is null, so a glyph that is already set is
            // kept.
            viewModel.PopUpGlyph ??= "ĸ";
            ViewModel = viewModel;
        }
    }

    public static readonly BindableProperty ViewModelProperty = BindableProperty.Create(nameof(ViewModel), typeof(PaymentBasketViewModel), typeof(IViewFor<PaymentBasketViewModel>), default(PaymentBasketViewModel), propertyChanged: OnViewModelChanged);
    private static void OnViewModelChanged(BindableObject bindableObject, object oldValue, object newValue)
    {
        if (bindableObject is PaymentBasketView paymentBasketView)
        {
            // Setting ViewModel pushes it into BindingContext, which the path bindings in
            // SetupLayout resolve against.
            paymentBasketView.BindingContext = newValue;
        }
    }

    public PaymentBasketView(IServiceProvider serviceProvider)
    {
        _bottomSheetService = serviceProvider.GetRequiredService<IBottomSheetService>();
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();

        // skipInitial is true, so only changes after subscription run Highlight, not the value
        // present when ViewModel is first observed.
        this.ObservableForProperty(x => x.ViewModel.ItemsTotal, false, true)
            .Subscribe(async _ => await Highlight());

        SetupLayout();
        SetStyle();
    }

    private void SetupLayout()
    {
        Border border = new()
        {
            HeightRequest = StyleConstants.ButtonHeight,
            HorizontalOptions = LayoutOptions.Fill,
            StrokeShape = new RoundRectangle()
            {
                CornerRadius = StyleConstants.PaymentCornerRadius
            },

            Content = new Grid
            {
                ColumnDefinitions = Columns.Define(Auto, Star, Auto, Auto),
                Children =
                {
                    new PostIcon
                    {
                        Glyph = "Ĵ",
                        GlyphColor = Colors.Black,
                        GlyphSize = 20,
                        Margin = new Thickness(8, 0, 0, 0),
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.Start
                    }.Column(0),
                    new Label
                    {
                        Style = Ui.Resources.Styles.StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle,
                        Margin = 0,
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.End
                    }.Column(2).Bind(Label.TextProperty, nameof(ViewModel.ItemsTotal)),
                    new PostIcon
                    {
                        Glyph = "ĸ",
                        GlyphColor = Colors.Black,
                        GlyphSize = 10,
                        Margin = new Thickness(4,0,8,0),
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.End
                    }.Column(3).Bind(PostIcon.GlyphProperty, nameof(ViewModel.PopUpGlyph))
                }
            }
        };

        // Exposes the bar to accessibility as a button with a tap hint. The DescriptionProperty
        // binding formats ItemsTotal through a translated format string, in place of the static
        // subtotal caption, once a binding context supplies a value.
        Content = border
                        .AutomationIsInAccessibleTree().SemanticDescription(_translationService.Translate("PaymentBasketSubTotal"))
                        .SetAccessibilityIsButton()
                        .Bind(SemanticProperties.DescriptionProperty, nameof(ViewModel.ItemsTotal), stringFormat: _translationService.Translate("A11YPaymentBasketDescription"))
                   .SemanticHint(_translationService.Translate("A11YTapToViewDetails"));

        Content.TapGesture(TapGestureRecogniser_Tapped);
    }

    private void SetStyle()
    {
        if (Content is not View)
            return;

        Content.AppThemeColorBinding(BackgroundColorProperty, StyleConstants.PaymentForegroundColor, StyleConstants.PaymentForegroundColorDark);
    }

    /// <summary>
    /// Pulses only when the total differs from the cached one: after 250 ms the bar scales to 1.25
    /// over 150 ms and back over 50 ms, then the cache is updated. For example, 10.00 to 12.50
    /// pulses once, and a notification repeating the same text does nothing.
    /// </summary>
    private async Task Highlight()
    {
        if (_itemsTotal != ViewModel?.ItemsTotal)
        {
            await Task.Delay(250);
            await ((Border)Content).ScaleTo(1.25, 150);
            await ((Border)Content).ScaleTo(1, 50);
            _itemsTotal = ViewModel?.ItemsTotal;
        }
    }

    private async void TapGestureRecogniser_Tapped()
    {
        // Opens only with at least one item; a null view model or null BasketItems skips it. The
        // title falls back to the translated subtotal caption when Title is null or empty.
        if (ViewModel?.BasketItems?.Count > 0)
        {
            await _bottomSheetService.DisplayBottomUp(new BottomSheetMessage((BottomSheetConstants)"bottomsheet-payment-basket", string.IsNullOrEmpty(ViewModel.Title) ? _translationService.Translate("PaymentBasketSubTotal") : ViewModel.Title, DetentDefinition.REDUCED_AND_FULL, ViewModel, isCancelable: true));
        }
    }
}
