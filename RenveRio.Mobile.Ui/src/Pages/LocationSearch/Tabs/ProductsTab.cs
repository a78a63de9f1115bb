/*
 * Renders the products of a location as two nested bindable layouts. The outer stack creates one
 * product block per item in Products. Inside each block the bindings carry no source, so they
 * resolve against that product item. Its own inner stack then repeats a three-column grid per
 * opening day, bound to each day item in the same way.
 */
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.LocationSearch;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.LocationSearch.Tabs;

/// <summary>
/// Tab on the location detail page that lists the products of the branch, each with a heading, its
/// acceptance times per day and a divider.
/// </summary>
public class ProductsTab : BaseTab
{
    /// <summary>
    /// The view model serves only as the explicit source of the outer Products binding. Everything
    /// deeper binds to the items the bindable layouts hand down to each template.
    /// </summary>
    public ProductsTab(ITranslationService translationService, LocationDetailViewModel viewModel)
    {
        // When Products is null or empty, the outer stack stays empty and the tab shows only its
        // margin. The outer Spacing of 0 leaves all gaps to the per-product margins and
        // separators.
        EventableView = new EventableView
        {
            Margin = TopMargin,
            Content = new VerticalStackLayout
            {
                Spacing = 0
            }.Bind(BindableLayout.ItemsSourceProperty, nameof(LocationDetailViewModel.Products), source: viewModel)
             .SetItemTemplate(new DataTemplate(() => new VerticalStackLayout
             {
                 Spacing = 8,
                 Children =
                 {
                     new Label
                     {
                         // The title margin has no bottom gap because the block's Spacing of 8
                         // already separates it from the hours. In the day grid below, the 4:3:3
                         // columns share the width left after two 8-point gaps: with 336 points
                         // available, 320 remain and split into 128, 96 and 96.
                         Style = LabelAppStyleSheet.TitleSmallLabelStyle,
                         Margin = new(16, 16, 16, 0)
                     }.Bind(Label.TextProperty, nameof(LocationDetailProductViewModel.Title)),

                     new VerticalStackLayout
                     {
                         Padding = StyleConstants.ContentPadding,
                         Spacing = 8
                     }.Bind(BindableLayout.ItemsSourceProperty, nameof(LocationDetailProductViewModel.OpeningHours))
                      .SetItemTemplate(new DataTemplate(() => new Grid
                      {
                          // The same 4:3:3 split as the opening hours on the overview tab, so the
                          // day and time columns line up between the tabs.
                          ColumnSpacing = 8,
                          ColumnDefinitions = Columns.Define(
                              new GridLength(4, GridUnitType.Star),
                              new GridLength(3, GridUnitType.Star),
                              new GridLength(3, GridUnitType.Star)
                          ),
                          Children =
                          {
                              new Label { HorizontalOptions = LayoutOptions.Start, Style = LabelAppStyleSheet.TitleSmallLabelStyle }
                                  .Column(0).Bind(Label.TextProperty, nameof(LocationDetailOpeningDayViewModel.Day)),
                              new Label { HorizontalOptions = LayoutOptions.Start, Style = LabelAppStyleSheet.BodyMediumLabelStyle, LineBreakMode = LineBreakMode.WordWrap }
                                  .Column(1).Bind(Label.TextProperty, nameof(LocationDetailOpeningDayViewModel.Morning)),
                              new Label { HorizontalOptions = LayoutOptions.Start, Style = LabelAppStyleSheet.BodyMediumLabelStyle, LineBreakMode = LineBreakMode.WordWrap }
                                  .Column(2).Bind(Label.TextProperty, nameof(LocationDetailOpeningDayViewModel.Afternoon)),
                          }
                      })),

                     new Separator
                     {
                         Margin = new(0, 8, 0, 0)
                     }
                 }
             }))
        };
    }
}
