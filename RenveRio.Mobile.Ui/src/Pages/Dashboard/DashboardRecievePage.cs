/*
 * Builds the receive dashboard screen. The constructor creates the view model and starts its load
 * command. It then assembles a scrolling grid holding a header image, an expandable
 * nearby-locations widget, an optional search block and a card view. The search block is built
 * only when the remote config enables the DashboardMySearch feature; otherwise its row holds an
 * empty grid. The view model, the widget and the search title label are retranslated together
 * through ReloadLanguage, and the page passes its appearing and disappearing events on to the
 * widget.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.Ui.Widgets.ExpandableWidgets;
using RenveRio.Mobile.ViewModel.Pages.Dashboard;
using RenveRio.Mobile.ViewModel.Widgets.ExpandableWidgets;
using ReactiveUI;
using ReactiveUI.Maui;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.Dashboard;

public class DashboardRecievePage : BaseDashboardPage<DashboardRecieveViewModel>
{
    /// <summary>
    /// Read only in GetSearchView, which decides from it whether the search block and its title
    /// label are created at all.
    /// </summary>
    private readonly IRemoteConfig _remoteConfig;

    /// <summary>
    /// Captured through Assign while the search block is built, so ReloadLanguage can retranslate
    /// the label later without searching the visual tree.
    /// </summary>
    private Label _searchViewNavigation;

    public ExpandableLocationWidgetView ExpandableNearbyLocationWidget { get; set; }

    /// <summary>
    /// Stays null when the search feature is off, because only GetSearchView assigns it.
    /// </summary>
    public SearchView SearchView { get; set; }


    public DashboardRecievePage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();

        // The view model must exist before any binding below and before GetSearchView runs,
        // because both read ViewModel.
        ViewModel = new DashboardRecieveViewModel(serviceProvider);

        // The load starts at construction rather than on appearing. The subscription is added to
        // SubscriptionDisposables, so disposing that collection disposes it too.
        ViewModel.LoadCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);

        // This binding names the view model as its source explicitly, so the widget's visibility
        // follows IsDashboardVisible whatever the widget's own binding context is.
        ExpandableNearbyLocationWidget = new ExpandableLocationWidgetView(ServiceProvider)
            .Bind(ExpandableLocationWidgetView.IsWidgetVisibleProperty, nameof(ViewModel.IsDashboardVisible),
                source: ViewModel);

        // Unlike the widget binding above, this one and the card binding below give no source, so
        // they resolve against the binding context.
        this.SetBinding(TitleProperty, nameof(ViewModel.DashboardTitle));

        // Row 0 is Star, so the widget takes the height left over, while the search block and
        // cards in the Auto rows take only what they measure. With search disabled, row 1 holds an
        // empty grid and contributes no height.
        Content = new PostScrollView
        {
            VerticalOptions = LayoutOptions.Fill,
            Content = new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 0,
                RowDefinitions = Rows.Define(
                    Star,
                    Auto,
                    Auto
                ),
                Children =
                {
                    // Header Image
                    new Image
                        {
                            // The image spans rows 0 and 1 and is added before the widget and
                            // search block. Those are added later in the same cells, so they are
                            // drawn over it.
                            Source = "receive",
                            HorizontalOptions = LayoutOptions.Center,
                            VerticalOptions = LayoutOptions.Start,
                            Margin = new Thickness(0, 12, 0, 0),
                            Opacity = 0.8
                        }
                        .Row(0)
                        .RowSpan(2),
                    ExpandableNearbyLocationWidget.Row(0),
                    GetSearchView().Row(1),
                    new DashboardCardView
                        {
                            Margin = new Thickness(16, 0, 16, 16),
                            VerticalOptions = LayoutOptions.End
                        }
                        .Row(2)
                        .Bind(DashboardCardView.DashboardProperty,
                            nameof(ViewModel.DashboardCards))
                }
            }
        }.AppThemeColorBinding(BackgroundColorProperty, StyleConstants.DashboardBackgroundColor,
            StyleConstants.DashboardBackgroundColorDark);
    }

    /// <summary>
    /// Does nothing unless both the view model and the widget are set. Otherwise it updates the
    /// label first, then the view model's texts, then the widget.
    /// </summary>
    public override void ReloadLanguage()
    {
        // _searchViewNavigation is only assigned when the search feature is on, so with the
        // feature off only the label update is skipped.
        if (ViewModel != null && ExpandableNearbyLocationWidget != null)
        {
            if (_searchViewNavigation != null)
            {
                _searchViewNavigation.Text = TranslationService.Translate("WidgetMeineSendungenTitle");
            }
            ViewModel.ReloadLanguage();
            ExpandableNearbyLocationWidget.ReloadLanguage();
        }
    }

    private Grid GetSearchView()
    {
        // When the flag is off, the method falls through to the empty grid, so SearchView and
        // _searchViewNavigation remain null.
        if (_remoteConfig.IsFeatureEnabled(EFeatureIdentifier.DashboardMySearch))
        {
            // The search control uses the page view model's SearchViewModel, so search state is
            // held by the page's view model rather than by the control.
            SearchView = new SearchView(ServiceProvider, null)
            {
                ViewModel = ViewModel?.SearchViewModel,
                SearchBorderColor = StyleConstants.WidgetBorderColor,
                SearchBorderColorDark = StyleConstants.WidgetBorderColorDark
            };
            // ReactiveUI's Bind is two-way. Typing updates SearchText, and changes to SearchText
            // in the view model refresh the entry text.
            this.Bind(ViewModel, vm => vm.SearchText, v => v.SearchView.SearchEntry.Text);
            AutomationProperties.SetIsInAccessibleTree(SearchView.SearchEntry, true);
            // Only the Completed state reacts: it runs OpenMyConsignments with true. Every other
            // search state is ignored here.
            SearchView.StateChanged += (s, e) =>
            {
                if (e == SearchViewEvents.Completed)
                {
                    ViewModel.OpenMyConsignments.Execute(true).Subscribe();
                }
            };

            // SearchView sits in row 0 with ZIndex 1 and is shifted down 24, so it overlaps the
            // top of the card in row 1, which has ZIndex 0. The -4 bottom margin pulls the card
            // view below up by 4.
            return new Grid
            {
                RowSpacing = 0,
                ColumnSpacing = 0,
                Margin = new Thickness(16, 16, 16, -4),
                RowDefinitions = Rows.Define(
                    Auto,
                    Star
                ),
                Children =
                {
                    SearchView
                        .Row(0)
                        .TranslationY(24)
                        .Margin(16, 0)
                        .ZIndex(1),

                    new Border
                        {
                            StrokeThickness = StyleConstants.WidgetBorderThickness,
                            StrokeShape = new RoundRectangle
                            {
                                CornerRadius = new CornerRadius(StyleConstants.BaseButtonCornerRadius,
                                    StyleConstants.BaseButtonCornerRadius, 0, 0)
                            },
                            Content = new Grid
                            {
                                RowSpacing = 0,
                                ColumnSpacing = 8,
                                Margin = new Thickness(16, 16, 8, 8),
                                RowDefinitions = Rows.Define(
                                    Star
                                ),
                                Children =
                                {
                                    new Border
                                        {
                                            // The content grid's top margin of 16 plus this 8
                                            // gives 24, the same distance the SearchView is
                                            // shifted down. The title therefore starts below the
                                            // overlapping field.
                                            Margin = new Thickness(0, 8, 0, 0),
                                            Content = new Grid
                                            {
                                                Margin = 0,
                                                RowSpacing = 0,
                                                ColumnSpacing = 0,
                                                ColumnDefinitions = Columns.Define(
                                                    Star,
                                                    Auto
                                                ),
                                                Children =
                                                {
                                                    new Label
                                                        {
                                                            // The text is translated once here and refreshed
                                                            // later by ReloadLanguage through
                                                            // _searchViewNavigation. The label is marked as a
                                                            // button for accessibility while the icon next to it
                                                            // is excluded, so assistive tools expose a single
                                                            // element. Taps are handled by the outer border's
                                                            // gesture binding to OpenMyConsignments, so tapping
                                                            // anywhere on the card counts.
                                                            Text = TranslationService.Translate(
                                                                "WidgetMeineSendungenTitle"),
                                                            Style = LabelAppStyleSheet
                                                                .LabelLargeLabelStyle,
                                                            HorizontalOptions =
                                                                LayoutOptions.Fill,
                                                            VerticalOptions = LayoutOptions.Fill,
                                                            HorizontalTextAlignment = TextAlignment.End,
                                                            VerticalTextAlignment = TextAlignment.Center
                                                        }
                                                        .AppThemeColorBinding(Label.TextColorProperty,
                                                            AppColors.Black80, AppColors.LightGrey)
                                                        .Column(0)
                                                        .SetAccessibilityIsButton(true)
                                                        .Assign(out _searchViewNavigation),
                                                    new PostIconButton
                                                        {
                                                            VerticalOptions = LayoutOptions.Center,
                                                            HorizontalOptions = LayoutOptions.End,
                                                            Glyph = "Ô",
                                                            GlyphSize = 24
                                                        }
                                                        .Column(1)
                                                        .AutomationExcludedWithChildren(true)
                                                }
                                            }
                                        }
                                        .Row(0)
                                        .AppThemeColorBinding(BackgroundColorProperty,
                                            StyleConstants.WidgetBackgroundColor,
                                            StyleConstants.WidgetBackgroundColorDark)
                                }
                            }
                        }
                        .BindTapGesture(nameof(DashboardRecieveViewModel.OpenMyConsignments))
                        .AppThemeColorBinding(BackgroundColorProperty,
                            StyleConstants.DashboardCardBackgroundColor,
                            StyleConstants.DashboardCardBackgroundColorDark)
                        .AppThemeBinding(Border.StrokeProperty, StyleConstants.WidgetBorderColor.ToBrush(),
                            StyleConstants.WidgetBorderColorDark.ToBrush())
                        .Row(1)
                        .ZIndex(0)
                }
            };
        }

        // An empty grid lets the caller still apply Row(1) unchanged, while taking no height in
        // that Auto row.
        return new Grid();
    }

    protected override void OnAppearing()
    {
        // The base handler runs before the widget is notified; OnDisappearing reverses this order.
        base.OnAppearing();
        ExpandableNearbyLocationWidget?.OnAppearing();
    }

    protected override void OnDisappearing()
    {
        // The widget is told before the base handler runs, mirroring OnAppearing, so it can wind
        // down while the page is still in its appeared state.
        ExpandableNearbyLocationWidget?.OnDisappearing();
        base.OnDisappearing();
    }
}
