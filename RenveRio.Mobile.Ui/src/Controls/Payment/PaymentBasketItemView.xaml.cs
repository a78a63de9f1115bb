/*
 * Builds the expanded payment-basket panel from the PaymentBasketViewModel passed in: an optional
 * subtitle, one row per basket item, a separator and a total row, all bound by property path. The
 * constructor resolves the translation service before SetupLayout runs, because the total caption
 * is translated while the layout is built. Tapping anywhere on the panel resets the view model's
 * PopUpGlyph and closes the current popup.
 */
using CommunityToolkit.Maui.Converters;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.Payment;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Extensions;
using ReactiveUI.Maui;
using CommunityToolkit.Maui.Markup;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls.Payment;

public class PaymentBasketItemView : ReactiveContentView<PaymentBasketViewModel>
{
    private readonly IPopupService _popupService;
    private readonly ITranslationService _translationService;

    public PaymentBasketItemView(IServiceProvider serviceProvider, PaymentBasketViewModel viewModel)
    {
        _popupService = serviceProvider.GetRequiredService<IPopupService>();
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();

        // A null view model throws here, before SetupLayout, so no layout is built without one.
        ViewModel = viewModel ?? throw new ArgumentNullException(nameof(viewModel));
        SetupLayout();
    }

    public void SetupLayout()
    {
        Content = new VerticalStackLayout
        {
            Padding = Ui.Resources.Styles.StyleConstants.ContentPadding,
            VerticalOptions = LayoutOptions.End,
            HorizontalOptions = LayoutOptions.Fill,
            Children =
            {
                new Label {
                    Style = Ui.Resources.Styles.StyleSheets.LabelAppStyleSheet.BodyLargeLabelStyle,
                    Margin = new Thickness(0, 0, 0, 4)
                }.Bind(Label.TextProperty, nameof(ViewModel.Subtitle))
                 .Bind(Label.IsVisibleProperty, nameof(ViewModel.Subtitle), converter:new IsStringNotNullOrEmptyConverter()),
                GetItemsView().Bind(BindableLayout.ItemsSourceProperty, nameof(ViewModel.BasketItems)),
                new Separator
                {
                    HeightRequest = 2,
                    Margin = new Thickness(0, 4)
                }.AppThemeColorBinding(VisualElement.BackgroundColorProperty, Ui.Resources.Styles.AppColors.Black , Ui.Resources.Styles.AppColors.White),
                new Grid
                {
                    Margin = new Thickness(0, 4),
                    ColumnDefinitions = Columns.Define(Star, Auto),
                    Children =
                    {
                        new Label
                        {
                            Style = Ui.Resources.Styles.StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle,
                            LineBreakMode = LineBreakMode.TailTruncation,
                            Text = _translationService.Translate("PaymentBasketItemTotal")
                        }.Row(0).Column(0),
                        new Label
                        {
                            Style = Ui.Resources.Styles.StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle,
                            HorizontalOptions = LayoutOptions.End
                        }.Row(0).Column(1).Bind(Label.TextProperty, nameof(ViewModel.ItemsTotal))
                    }
                }
            }
        };

        // The tap handler is attached to the whole stack, so a tap on the subtitle, any row, the
        // separator or the total dismisses the panel.
        Content.TapGesture(TapGestureRecogniser_Tapped);
    }

    /// <summary>
    /// Returns an empty stack whose item template draws the title on the left, truncated at the
    /// tail, and ValueText right-aligned in an auto-width column. Bindings inside the template
    /// resolve against each BasketItem, and a row whose IsVisible is false stays in the stack but
    /// is hidden.
    /// </summary>
    private VerticalStackLayout GetItemsView()
    {
        var dataTemplate = new DataTemplate(() =>
        {
            return new Grid
            {
                HorizontalOptions = LayoutOptions.Fill,
                RowDefinitions = Rows.Define(Auto),
                ColumnDefinitions = Columns.Define(Star, Auto),
                Margin = new Thickness(0,4),
                Children =
                {
                    new Label
                    {
                        Style = Ui.Resources.Styles.StyleSheets.LabelAppStyleSheet.BodyLargeLabelStyle,
                        LineBreakMode = LineBreakMode.TailTruncation
                    }.Row(0).Column(0).Bind(Label.TextProperty, nameof(BasketItem.Title)),
                    new Label
                    {
                        Style = Ui.Resources.Styles.StyleSheets.LabelAppStyleSheet.BodyLargeLabelStyle,
                        HorizontalOptions = LayoutOptions.End
                    }.Row(0).Column(1).Bind(Label.TextProperty, nameof(BasketItem.ValueText))
                }
            }.Bind(Grid.IsVisibleProperty, nameof(BasketItem.IsVisible));
        });

        var itemsView = new VerticalStackLayout();
        BindableLayout.SetItemTemplate(itemsView, dataTemplate);
        return itemsView;
    }

    /// <summary>
    /// PopUpGlyph is the property PaymentBasketView binds its trailing icon's glyph to. It is set
    /// before the popup close is awaited, so that icon changes even while closing is still under
    /// way.
    /// </summary>
    private async void TapGestureRecogniser_Tapped()
    {
        ViewModel.PopUpGlyph = "ĸ";
        await _popupService.ClosePopup();
    }
}
