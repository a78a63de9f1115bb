/*
 * Builds the expandable "prices" widget in code. A two-option segmented control, bound two-way to
 * IsLettersSelected, switches between letter and parcel prices. Below it sit the product title and
 * description, a two-column list of sub-products with prices, and a "more formats" button, all
 * bound to PricesWidgetViewModel. A spinner replaces the content while IsLoadingContent is true.
 * ReloadLanguage writes translated texts into the view model and into the controls captured as
 * fields, and it reloads content when the widget is expanded.
 */
using System.Collections.ObjectModel;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Converters;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls.InputForms;
using RenveRio.Mobile.ViewModel.Widgets.ExpandableWidgets;
using PricesSubProductViewModel = RenveRio.Mobile.ViewModel.Widgets.ExpandableWidgets.PriceSubProduct;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Layouts;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Ui.Utilities;

namespace RenveRio.Mobile.Ui.Widgets.ExpandableWidgets;

public class ExpandablePricesWidgetView : BaseExpandableWidget<PricesWidgetViewModel>
{
    /// <summary>
    /// These three controls are captured through Assign while CreateExpanderContentView runs;
    /// ReloadLanguage uses them to set their translated texts.
    /// </summary>
    private SegmentedButtonOption _letterPrices;
    private SegmentedButtonOption _parcePrices;
    private SecondaryButton _morePrices;

    public ExpandablePricesWidgetView(IServiceProvider serviceProvider) : base(serviceProvider, EFeatureIdentifier.Prices)
    {
        // ReloadLanguage changes the translated texts only once all three captured controls and
        // the view model exist; otherwise it only calls the base.
        ReloadLanguage();
        if (ViewModel is not null)
            ViewModel.NavbarGlyph = "Õ";
    }

    /// <summary>
    /// Returns the outer grid. The content stack and the spinner are bound to the same
    /// IsLoadingContent flag, one of them through an InvertedBoolConverter, so exactly one of them
    /// is visible at a time.
    /// </summary>
    protected override View CreateExpanderContentView()
    {
        new Grid
        {
            Children =
            {
                new VerticalStackLayout
                {
                    Spacing = 0,
                    Children =
                    {
                        //Letters / Parcels Selection Button
                        new SegmentedButtonsView(_serviceProvider)
                        {
                            Margin = 16,
                            Options = new ObservableCollection<SegmentedButtonOption>
                            {
                                new SegmentedButtonOption
                                {
                                    // The option values are what the two-way binding writes to
                                    // IsLettersSelected: the letters option is true and the
                                    // parcels option is false.
                                    Value = true
                                }.Assign(out _letterPrices),
                                new SegmentedButtonOption
                                {
                                    Value = false
                                }.Assign(out _parcePrices) 
                            }
                        }
                        .Bind(SegmentedButtonsView.SelectedValueProperty, path: nameof(PricesWidgetViewModel.IsLettersSelected), mode: BindingMode.TwoWay),
                        //Content Area
                        new VerticalStackLayout
                        {
                            Margin = new Thickness(16, 0, 16, 16),
                            Spacing = 0,
                            Children =
                            {
                                new Label
                                    {
                                        // The title label takes the product description as its
                                        // semantic hint. The description label below is therefore
                                        // kept out of the accessibility tree, so screen readers do
                                        // not read the description twice.
                                        Style = LabelAppStyleSheet.TitleSmallLabelStyle,
                                        Margin = 0
                                    }
                                    .Bind(Label.TextProperty, path: nameof(PricesWidgetViewModel.ProductTitle))
                                    .Bind(SemanticProperties.HintProperty, path: nameof(PricesWidgetViewModel.ProductDescription)),
                                new Label
                                    {
                                        Style = LabelAppStyleSheet.LabelMediumLabelStyle,
                                        Margin = 0
                                    }
                                    .Bind(Label.TextProperty, path: nameof(PricesWidgetViewModel.ProductDescription))
                                    .SetAccessibilityIsInAccessibleTree(false),
                                new UniformItemsLayout
                                    {
                                        Margin = new Thickness(0, 8, 0, 12),
                                        MaxColumns = 2
                                    }
                                    .Bind(BindableLayout.ItemsSourceProperty, path: nameof(PricesWidgetViewModel.SubProducts))
                                    .Assign(out var subproductLayout),
                                new SecondaryButton()
                                    .Bind(SecondaryButton.CommandProperty, path: nameof(PricesWidgetViewModel.MoreFormatsCommand))
                                    .Assign(out _morePrices)
                            }
                        },
                        new Separator
                            {
                                HeightRequest = 0.5
                            }
                            .AppThemeColorBinding(VisualElement.BackgroundColorProperty,
                                StyleConstants.WidgetBorderColor,
                                StyleConstants.WidgetBorderColorDark),
                        Navbar
                    }
                }
                .Bind(IsVisibleProperty, path: nameof(PricesWidgetViewModel.IsLoadingContent),
                        converter: new InvertedBoolConverter()),
                new WaitSpinner(60, 15)
                    .Bind(VisualElement.IsVisibleProperty,
                        path: nameof(PricesWidgetViewModel.IsLoadingContent))
            }
        }
        .Assign(out var grid);

        // An empty Grid is used as the empty view, so a product without sub-products shows no
        // placeholder content.
        BindableLayout.SetEmptyView(subproductLayout, new Grid());
        // Each sub-product shows its title and its formatted price. The title label's semantic
        // description joins the title and the translated price format through
        // MultiConcatenationConverter, so one announcement covers both. The price label is then
        // hidden from accessibility.
        BindableLayout.SetItemTemplate(subproductLayout, new DataTemplate(() => new VerticalStackLayout
        {
            Spacing = 0,
            Children =
            {
                new Label
                    {
                        Style = LabelAppStyleSheet.BodyMediumLabelStyle
                    }
                    .Bind(
                        Label.TextProperty,
                        path: nameof(PricesSubProductViewModel.Title))
                    .Bind(
                        SemanticProperties.DescriptionProperty,
                        new List<BindingBase>
                        {
                            new Binding(nameof(PricesSubProductViewModel.Title)),
                            new Binding(nameof(PricesSubProductViewModel.Price),
                                stringFormat: _translationService.Translate("PricesWidgetPriceLabel"))
                        },
                        converter: new MultiConcatenationConverter()),
                new Label
                    {
                        Style = LabelAppStyleSheet.BodyLargeLabelStyle
                    }
                    .Bind(
                        Label.TextProperty,
                        path: nameof(PricesSubProductViewModel.Price),
                        stringFormat: _translationService.Translate("PricesWidgetPriceLabel"))
                    .SetAccessibilityIsInAccessibleTree(false)
            }
        }));

        // A tap on the navbar runs OpenInternationalPricesCommand; Navbar may be null, so the
        // binding is skipped in that case.
        if (Navbar is not null)
            Navbar.BindTapGesture(nameof(PricesWidgetViewModel.OpenInternationalPricesCommand));

        return grid;
    }

    public override void ReloadLanguage()
    {
        if (ViewModel is not null 
            && _letterPrices is not null
            && _parcePrices is not null
            && _morePrices is not null)
        {
            // Content is reloaded only while the widget is expanded, so it follows the new
            // language. Execute() returns an observable that is subscribed here to start the load.
            if (ViewModel.IsExpanded)
                ViewModel.LoadCommand.Execute().Subscribe();
            ViewModel.ExpanderTitle = _translationService.Translate("PricesWidgetTitle");
            ViewModel.NavbarText = _translationService.Translate("PricesWidgetInternationalFormats");
            _letterPrices.Description = _translationService.Translate("PricesWidgetLettersTitle");
            _parcePrices.Description = _translationService.Translate("PricesWidgetParcelsTitle");
            _morePrices.Text = _translationService.Translate("PricesWidgetMoreFormats");
        }

        // The base reload runs in every case, even when the guard above skipped the local
        // translations.
        base.ReloadLanguage();
    }
}
