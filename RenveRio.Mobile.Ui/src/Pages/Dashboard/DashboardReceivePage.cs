/*
 * Builds the receive dashboard screen as one scrollable grid: a faded image, a nearby-location
 * widget, an optional search-and-consignments block, and the dashboard cards. The constructor
 * creates the view model first, starts its load command, and then builds the layout. GetSearchView
 * runs during that build, so the search view and header label exist only when the remote feature
 * flag is on. ReloadLanguage retranslates on the dispatcher. Appearing and disappearing events are
 * passed on to the location widget.
 */
using System.Reactive.Disposables;
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.Ui.Widgets.ExpandableWidgets;
using RenveRio.Mobile.ViewModel.Pages.Dashboard;
using ReactiveUI;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using SearchView = RenveRio.Mobile.Ui.Controls.InputForms.SearchView;

namespace RenveRio.Mobile.Ui.Pages.Dashboard
{
    public class DashboardReceivePage : BaseDashboardPage<DashboardReceiveViewModel>
    {
        /// <summary>
        /// Holds the consignments header label, captured through Assign, so ReloadLanguage can
        /// retranslate it; it stays null while the feature flag is off.
        /// </summary>
        private Label? _searchViewNavigation;
        public ExpandableLocationWidgetView ExpandableNearbyLocationWidget { get; set; }

        /// <summary>
        /// Only GetSearchView assigns this, and only when the consignments feature is enabled;
        /// otherwise it stays null.
        /// </summary>
        public SearchView? SearchView { get; set; }

        public DashboardReceivePage(IServiceProvider serviceProvider) : base(serviceProvider)
        {
            // The view model must exist before the layout is built, because the widget binding and
            // GetSearchView read it.
            ViewModel = new DashboardReceiveViewModel(serviceProvider);

            // The load starts as soon as the page is constructed, and its subscription is disposed
            // together with the page's SubscriptionDisposables.
            _ = ViewModel.LoadCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);

            // The widget is shown or hidden by the view model's IsDashboardVisible.
            ExpandableNearbyLocationWidget =
                new ExpandableLocationWidgetView(ServiceProvider).Bind(
                    ExpandableLocationWidgetView.IsWidgetVisibleProperty,
                    nameof(ViewModel.IsDashboardVisible),
                    source: ViewModel);

            Title = TranslationService.Translate("DashboardRecieveTitle");

            // Rows are Star, Auto, Auto. The image spans rows 0–1 and is added first, so later
            // children draw over it. The widget sits in row 0, the search block in row 1, and the
            // cards in row 2, pinned to the bottom.
            Content = new PostScrollView
            {
                VerticalOptions = LayoutOptions.Fill,
                Content = new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    RowDefinitions = Rows.Define(Star, Auto, Auto),
                    Children =
                    {
                        new Image
                        {
                            Source = "receive",
                            HorizontalOptions = LayoutOptions.Center,
                            VerticalOptions = LayoutOptions.Start,
                            Margin = new Thickness(0, 12, 0, 0),
                            Opacity = 0.8,
                        }.Row(0).RowSpan(2),

                        ExpandableNearbyLocationWidget.Row(0),

                        GetSearchView().Row(1),

                        new DashboardCardView
                        {
                            Margin = new Thickness(16, 0, 16, 16),
                            VerticalOptions = LayoutOptions.End,
                        }.Bind(DashboardCardView.DashboardProperty, nameof(ViewModel.DashboardCards)).Row(2)
                    }
                }
            }.AppThemeColorBinding(
                BackgroundColorProperty,
                StyleConstants.DashboardBackgroundColor,
                StyleConstants.DashboardBackgroundColorDark);
        }

        public override void ReloadLanguage()
        {
            // _searchViewNavigation is only assigned when the consignments feature is enabled, so
            // with the feature off only the view model and the widget are refreshed.
            if (ViewModel != null && ExpandableNearbyLocationWidget != null)
            {
                // Queues the text changes on the page's dispatcher so they run on the UI thread,
                // whatever thread called ReloadLanguage.
                Dispatcher.Dispatch(
                    () =>
                    {
                        if (_searchViewNavigation != null)
                        {
                            _searchViewNavigation.Text = TranslationService.Translate("WidgetMeineSendungenTitle");
                        }

                        ViewModel.ReloadLanguage();
                        ExpandableNearbyLocationWidget.ReloadLanguage();
                    });
            }
        }

        /// <summary>
        /// With the feature off this returns an empty Grid, so the Auto row 1 takes no visible
        /// space and the page layout stays the same otherwise.
        /// </summary>
        private Grid GetSearchView()
        {
            if (RemoteConfig.IsFeatureEnabled(EFeatureIdentifier.DashboardMyConsignments))
            {
                SearchView = new SearchView(ServiceProvider)
                {
                    ViewModel = ViewModel?.SearchViewModel,
                    SearchBorderColor = StyleConstants.WidgetBorderColor,
                    SearchBorderColorDark = StyleConstants.WidgetBorderColorDark,
                };

                // This ReactiveUI binding keeps SearchText and the entry text in sync in both
                // directions. It runs after SearchView is assigned, which the expression path
                // needs.
                this.Bind(ViewModel, vm => vm.SearchText, v => v.SearchView.SearchEntry.Text);

                AutomationProperties.SetIsInAccessibleTree(SearchView.SearchEntry, true);

                // Only the Completed state opens the consignments view, with true as the command
                // argument; other states are ignored.
                SearchView.StateChanged += (s, e) =>
                {
                    if (e == SearchViewEvents.Completed)
                    {
                        ViewModel.OpenMyConsignments.Execute(true).Subscribe();
                    }
                };

                // The header puts the translated label in the Star column and the icon button in
                // the Auto column. The icon is hidden from accessibility, so screen readers meet
                // only the label, which is marked as a button and a level-1 heading.
                var myConsignmentsHeader = new Border
                {
                    Margin = new Thickness(0, 8, 0, 0),
                    Content = new Grid
                    {
                        Margin = 0,
                        RowSpacing = 0,
                        ColumnSpacing = 0,
                        ColumnDefinitions = Columns.Define(Star, Auto),
                        Children =
                        {
                            new Label
                            {
                                Text = TranslationService.Translate("WidgetMeineSendungenTitle"),
                                Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                                HorizontalOptions = LayoutOptions.Fill,
                                VerticalOptions = LayoutOptions.Fill,
                                HorizontalTextAlignment = TextAlignment.End,
                                VerticalTextAlignment = TextAlignment.Center,
                            }
                                .Column(0)
                                .AppThemeColorBinding(
                                    Label.TextColorProperty,
                                    AppColors.Black80,
                                    AppColors.LightGrey)
                                .SetAccessibilityIsButton(true)
                                .SemanticHeadingLevel(SemanticHeadingLevel.Level1)
                                .Assign(out _searchViewNavigation),

                            new PostIconButton
                            {
                                VerticalOptions = LayoutOptions.Center,
                                HorizontalOptions = LayoutOptions.End,
                                Glyph = "Ô",
                                GlyphSize = 24,
                            }
                                .Column(1)
                                .AutomationExcludedWithChildren(true)
                        }
                    }
                }.AppThemeColorBinding(
                    BackgroundColorProperty,
                    StyleConstants.WidgetBackgroundColor,
                    StyleConstants.WidgetBackgroundColorDark);

                // Only the top corners are rounded (radius, radius, 0, 0). Tapping anywhere on the
                // card binds by name to OpenMyConsignments, the same command the search completion
                // runs.
                var myConsignmentsCard = new Border
                {
                    StrokeThickness = StyleConstants.WidgetBorderThickness,
                    StrokeShape = new RoundRectangle
                    {
                        CornerRadius = new CornerRadius(
                            StyleConstants.BaseButtonCornerRadius,
                            StyleConstants.BaseButtonCornerRadius,
                            0,
                            0)
                    },
                    Content = new Grid
                    {
                        RowSpacing = 0,
                        ColumnSpacing = 8,
                        Margin = new Thickness(16, 16, 8, 8),
                        RowDefinitions = Rows.Define(Star),
                        Children =
                        {
                            myConsignmentsHeader.Row(0)
                        }
                    }
                }
                    .BindTapGesture(nameof(ViewModel.OpenMyConsignments))
                    .AppThemeColorBinding(
                        BackgroundColorProperty,
                        StyleConstants.DashboardCardBackgroundColor,
                        StyleConstants.DashboardCardBackgroundColorDark)
                    .AppThemeBinding(
                        Border.StrokeProperty,
                        StyleConstants.WidgetBorderColor.ToBrush(),
                        StyleConstants.WidgetBorderColorDark.ToBrush());

                // The search view sits in row 0, shifted down 24 units and drawn above the card
                // (ZIndex 1 over 0), so it overlaps the card's top edge. Its 16-unit side margins
                // inset it from the card, and the −4 bottom margin pulls the next row up slightly.
                return new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    Margin = new Thickness(16, 16, 16, -4),
                    RowDefinitions = Rows.Define(Auto, Star),
                    Children =
                    {
                        SearchView
                            .Row(0)
                            .TranslationY(24)
                            .Margin(new Thickness(16, 0, 16, 0))
                            .ZIndex(1),

                        myConsignmentsCard
                            .Row(1)
                            .ZIndex(0)
                    }
                };
            }

            return new Grid();
        }

        protected override void OnAppearing()
        {
            // The base runs first here and last in OnDisappearing, so the widget starts after the
            // page and stops before it.
            base.OnAppearing();

            ExpandableNearbyLocationWidget?.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            ExpandableNearbyLocationWidget?.OnDisappearing();

            base.OnDisappearing();
        }
    }
}
