/*
 * Builds the activity list screen in code and connects each control to an ActivityViewModel
 * through bindings. The constructor creates the view model from the service provider and
 * navigation message, starts its load command and sets it as the binding context. It then builds a
 * four-row grid: a status switch, error and empty-state panels, the list with a loading spinner,
 * and a load-more button. The list is created in a separate method before the grid, because the
 * grid places that ListView instance. Row taps go to the view model's selection command, and a
 * subscription on the activity count scrolls the list to its last row once it holds more than five
 * items.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Services.Activity;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls.InputForms;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Activity;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace RenveRio.Mobile.Ui.Pages.Activity
{
    /// <summary>
    /// Page for ActivityViewModel, built entirely in C# markup rather than XAML; the ViewModel
    /// property comes from BasePage and is assigned in the constructor.
    /// </summary>
    public class ActivityPage : BasePage<ActivityViewModel>
    {
        /// <summary>
        /// Switch between open and completed activities; kept as a property so the grid can place
        /// it in its first row.
        /// </summary>
        SegmentedButtonsView TabbarView { get; set; } = default!;

        /// <summary>
        /// Kept as a property because the grid, the tap handler and ScrollDown all use this same
        /// ListView instance.
        /// </summary>
        ListView ActivityList { get; set; } = default!;

        /// <summary>
        /// The order of steps matters: the view model must exist before SetupActivityList reads its
        /// Activities collection and before the count subscription at the end is created.
        /// </summary>
        public ActivityPage(IServiceProvider serviceProvider, ActivityMessage message) : base(serviceProvider)
        {
            // The page makes its own view model from the incoming message, so each navigation to
            // this page starts with fresh state.
            ViewModel = new ActivityViewModel(serviceProvider, message);
            // ReactiveCommand.Execute returns an observable that does nothing until something
            // subscribes, so the empty Subscribe is what starts the initial load.
            ViewModel.LoadCommand.Execute().Subscribe();

            BindingContext = ViewModel;

            // The page title follows the view model's PageTitle, so the title can change after the
            // page is built.
            this.Bind(Microsoft.Maui.Controls.Page.TitleProperty, nameof(ActivityViewModel.PageTitle));

            // Each option's Value is an ActivityStatus, and the two-way binding writes the chosen
            // status into CurrentActivityStatus, so the view model sees every switch between the
            // two tabs.
            TabbarView = new SegmentedButtonsView(serviceProvider)
            {
                Padding = new Thickness(16, 8),
                Options = new System.Collections.ObjectModel.ObservableCollection<SegmentedButtonOption>()
                 {
                    new SegmentedButtonOption()
                    {
                        // Labels come from TranslationService keys, so all visible texts stay
                        // localised.
                        Description = TranslationService.Translate("ActivityOpenActivities"),
                        Value = ActivityStatus.Open
                    },
                    new SegmentedButtonOption()
                    {
                        Description = TranslationService.Translate("ActivityCompletedActivities"),
                        Value = ActivityStatus.Completed,
                    }
                 },
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Center,
            }
             .Bind(SegmentedButtonsView.SelectedValueProperty, nameof(ActivityViewModel.CurrentActivityStatus), Microsoft.Maui.Controls.BindingMode.TwoWay)
             .Bind(IsVisibleProperty, nameof(ViewModel.MultipleParcels), converter: new InvertedBoolConverter());

            // Must run before Content is built: the grid adds ActivityList by reference, and
            // before this call the property still holds its null default.
            SetupActivityList();

            // Rows are Auto, Auto, Star, Auto: the tab bar at the top, the error or empty panel
            // next, the list taking the remaining height, and the load-more area at the bottom.
            // The error and empty panels share row 1, and the spinner and list share row 2.
            Content = new Grid
            {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                RowSpacing = 0,
                ColumnSpacing = 0,
                RowDefinitions = GridRowsColumns.Rows
                    .Define((GridRowsColumns.Auto, GridRowsColumns.Auto, GridRowsColumns.Star, GridRowsColumns.Auto)),
                Children = {
                        TabbarView.Row(0),

                        new VerticalStackLayout
                        {
                            Padding = new Thickness(16, 8),
                            Children = 
                            {
                                new VerticalStackLayout
                                {
                                    // The error panel starts hidden, and its IsVisible binding to
                                    // HasError then decides whether it shows; it has no button,
                                    // only a message and an icon-font glyph.
                                    Margin = new Thickness(20),
                                    Spacing = 0,
                                    IsVisible = false,
                                    Children =
                                    {
                                        new Label
                                        {
                                            Text = TranslationService.Translate("ActivityErrorLoadingList"),
                                            HorizontalTextAlignment = TextAlignment.Center,
                                        }
                                        .Style(LabelAppStyleSheet.BodyMediumLabelDisabledStyle),
                                        new Label
                                        {
                                            Text = "M",
                                            Margin = new Thickness(0, 10, 0, 0),
                                            FontFamily = StyleConstants.IconFontFamily,
                                            HorizontalTextAlignment = TextAlignment.Center,
                                            FontSize = 50,
                                        }
                                        .Style(LabelAppStyleSheet.BodyMediumLabelDisabledStyle)
                                        .SetAccessibilityIsInAccessibleTree()
                                    }
                                }
                                .Bind(IsVisibleProperty, nameof(ActivityViewModel.HasError))
                            }
                        }
                        .Row(1),

                        new VerticalStackLayout
                        {
                            VerticalOptions = LayoutOptions.Fill,
                            HorizontalOptions = LayoutOptions.Fill,
                            Padding = new Thickness(16),
                            Children =
                            {
                                new PostIcon
                                {
                                    // The empty-state panel shows a large icon, the view model's
                                    // IsEmptyText and shortcut buttons to the view model's letter,
                                    // parcel and house-service commands. The house-service button
                                    // only shows while HasHouseService is true. The multi-binding
                                    // below shows the panel only when all three conditions hold:
                                    // IsEmpty is true, HasError is false and IsLoadingBusy is
                                    // false. For example, an empty result that is still loading
                                    // keeps it hidden.
                                    Glyph = "(",
                                    GlyphColor = Colors.Black,
                                    GlyphSize = 80,
                                    HorizontalOptions = LayoutOptions.Center,

                                },
                                new Label
                                {
                                    HorizontalOptions = LayoutOptions.Center,
                                    HorizontalTextAlignment = TextAlignment.Center,
                                }
                                .Style(LabelAppStyleSheet.BodyMediumLabelStyle)
                                .Bind(Label.TextProperty, nameof(ActivityViewModel.IsEmptyText))
                                .Margin(0, 16, 0, 0),

                                new SecondaryButton
                                {
                                    Text = TranslationService.Translate("ActivityNoActivitiesFoundOrderLetter"),
                                    VerticalOptions = LayoutOptions.End,
                                    HorizontalOptions = LayoutOptions.Fill,
                                    HeightRequest = 40,
                                }
                                .Bind(Button.CommandProperty, nameof(ActivityViewModel.OpenLetterCommand)),

                                new SecondaryButton
                                {
                                    Text = TranslationService.Translate("ActivityNoActivitiesFoundOrderParcel"),
                                    HorizontalOptions = LayoutOptions.Fill,
                                    HeightRequest = 40,
                                }
                                .Bind(Button.CommandProperty, nameof(ActivityViewModel.OpenParcelCommand)),

                                new SecondaryButton
                                {
                                    Text = TranslationService.Translate("ActivityNoActivitiesFoundOrderHouseService"),
                                    HorizontalOptions = LayoutOptions.Fill,
                                }.Bind(Button.CommandProperty, nameof(ActivityViewModel.OpenHouseServiceCommand))
                                .Bind(IsVisibleProperty, nameof(ActivityViewModel.HasHouseService)),
                            }
                        }.Row(1)    
                        .Bind(IsVisibleProperty,
                            new List<BindingBase>
                            {
                                new Binding(nameof(ViewModel.IsEmpty)),
                                new Binding(nameof(ViewModel.HasError), converter: new InvertedBoolConverter()),
                                new Binding(nameof(ViewModel.IsLoadingBusy), converter: new InvertedBoolConverter()),
                            },
                            new VariableMultiValueConverter { ConditionType = MultiBindingCondition.All }
                           ),

                        new WaitSpinner(60, 15){ IsRunning= true,  VerticalOptions = LayoutOptions.Start}.Row(2)
                         .Bind(IsVisibleProperty, nameof(ViewModel.IsLoadingBusy))
                         .Bind(WaitSpinner.IsRunningProperty, nameof(ViewModel.IsLoadingBusy)),

                        new Grid{ Children= { ActivityList } }.Row(2),

                        new VerticalStackLayout
                        {
                            Padding = new Thickness(16, 8),
                            Children = 
                            {
                                new LoadingIndicatorOnButton()
                                {
                                    // The load-more button shows its own loading indicator while
                                    // IsLoadMoreBusy is true. It is also hidden while IsEmpty is
                                    // true, and its whole row is shown only while
                                    // IsLoadMoreEnabled is true and no main load is running.
                                    IconButton = new PostIconButton()
                                    {
                                        WidgetLocation = WidgetButton.PostButtonWidgetLocation.Right,
                                        Glyph = "α",
                                        HasBorder = true,
                                    },
                                    IndicatorAlignment = LayoutOptions.Start,
                                    Text =  TranslationService.Translate("ActivityLoadMoreActivities"),
                                    Margin = new Thickness(64, 0)
                                }
                                .Bind(LoadingIndicatorOnButton.OnTapCommandProperty, nameof(ActivityViewModel.LoadMoreCommand))
                                .Bind(LoadingIndicatorOnButton.IsLoadingProperty, nameof(ViewModel.IsLoadMoreBusy))
                                .Bind(IsVisibleProperty, nameof(ViewModel.IsEmpty), converter: new InvertedBoolConverter())
                            }
                        }
                        .Row(3)
                        .Bind(IsVisibleProperty,
                            new List<BindingBase>
                            {
                                new Binding(nameof(ViewModel.IsLoadMoreEnabled)),
                                new Binding(nameof(ViewModel.IsLoadingBusy), converter: new InvertedBoolConverter()),
                            },
                            new VariableMultiValueConverter { ConditionType = MultiBindingCondition.All })
                        }
                    }; 

            // ReactiveUI's WhenAnyValue reports the current count on subscribe and then each
            // change the collection reports, so both the first load and later pages call
            // ScrollDown; the subscription is added to the page's SubscriptionDisposables.
            this.ViewModel.WhenAnyValue(vm => vm.Activities.Count)
                .Subscribe(_ => ScrollDown())
                .DisposeWith(SubscriptionDisposables);
        }

        /// <summary>
        /// Scrolls the list to its last activity with animation, so newly appended items come into
        /// view.
        /// </summary>
        private void ScrollDown()
        {
            // The count subscription can fire before the list exists, so nothing happens while
            // ActivityList is still null.
            if(this.ActivityList is not null)
            {
                // Short lists are left where they are: with 5 items the null-conditional
                // comparison is false and nothing scrolls, and with 6 the list scrolls to the
                // sixth item; a null view model or collection also counts as false.
                if(this.ViewModel?.Activities?.Count > 5)
                {
                    this.ActivityList?.ScrollTo(this.ViewModel?.Activities?.LastOrDefault(), ScrollToPosition.End, true);
                }
            }
        }

        /// <summary>
        /// Creates the ListView and its tap handler; it must run after ViewModel is set and before
        /// the page's Content grid is built.
        /// </summary>
        void SetupActivityList()
        {
            // RecycleElement reuses cell views while scrolling, so each cell must get all its data
            // from bindings to ActivityDisplay. ItemsSource is set once from the current
            // Activities instance rather than bound, so the list only follows changes inside that
            // collection, not a replacement of it. Pull-to-refresh goes through RefreshCommand,
            // and IsRefreshing is bound so the view model controls the refresh spinner.
            ActivityList = new ListView(ListViewCachingStrategy.RecycleElement)
            {
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Fill,
                IsGroupingEnabled = false,
                HasUnevenRows = true,
                SelectionMode = ListViewSelectionMode.None,
                SeparatorColor = AppColors.Transparent,
                BackgroundColor = AppColors.Transparent,
                ItemTemplate = GetListViewCellTemplate(),
                ItemsSource = ViewModel?.Activities,
                IsPullToRefreshEnabled = true,
                RefreshControlColor = AppColors.PostYellow,
            }
            .Bind(ListView.RefreshCommandProperty, nameof(ActivityViewModel.RefreshCommand))
            .Bind(ListView.IsRefreshingProperty, nameof(ActivityViewModel.IsRefreshing));

            // SelectionMode is None, so rows are never highlighted, but ItemTapped still fires and
            // is the only path from a row to the view model.
            ActivityList.ItemTapped += ActivityList_ItemTapped;
        }

        /// <summary>
        /// Forwards a tapped row to the view model's selection command.
        /// </summary>
        private void ActivityList_ItemTapped(object? sender, ItemTappedEventArgs e)
        {
            // Items that are not ActivityDisplay become null here and are ignored by the check
            // below.
            var selectedActivity = e.Item as ActivityDisplay;
            if (ViewModel is not null && selectedActivity is not null)
            {
                // As with the load command, Subscribe is needed for the ReactiveCommand to run at
                // all.
                ViewModel.SelectionChangedCommand.Execute(selectedActivity).Subscribe();
            }
        }

        /// <summary>
        /// Returns a template whose factory builds a new cell tree each time the ListView needs a
        /// fresh cell.
        /// </summary>
        DataTemplate GetListViewCellTemplate()
        {
            var dataTemplate = new DataTemplate(() =>
            {
                // Each row is a rounded card in a grid split 8* to 2*, so at 300 units of width
                // the text column gets 240 and the icon column 60. Rows hold the header, title,
                // subtitle and a warning badge that only shows while IsBadgeInfoDisplayed is true.
                // The icon spans all four rows, aligned to the end and centred vertically, and
                // carries an accessibility description and button role; taps on it are handled by
                // the row's ItemTapped.
                ViewCell result = new ViewCell
                {
                    View = new Border
                    {
                        Margin = new Thickness(16, 2, 16, 2),
                        Padding = 8,
                        Content = new Grid
                        {
                            RowDefinitions = GridRowsColumns.Rows
                                .Define((GridRowsColumns.Auto, GridRowsColumns.Auto, GridRowsColumns.Auto, GridRowsColumns.Star)),
                            ColumnDefinitions = GridRowsColumns.Columns
                                .Define(new GridLength(8, GridUnitType.Star), new GridLength(2, GridUnitType.Star)),
                            Children =
                            {
                                new Label
                                {
                                    // Tail truncation keeps a long header on one line so it cannot
                                    // push the title down.
                                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                    LineBreakMode = LineBreakMode.TailTruncation,
                                }
                                .Row(0).Column(0)
                                .Bind(Label.TextProperty, nameof(ActivityDisplay.Header)),
                                new Label
                                {
                                    Style = LabelAppStyleSheet.TitleLargeLabelStyle,
                                    Margin = 0,
                                }
                                .Row(1).Column(0)
                                .Bind(Label.TextProperty, nameof(ActivityDisplay.Title)),
                                new Label
                                {
                                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                }
                                .Row(2).Column(0)
                                .Bind(Label.TextProperty, nameof(ActivityDisplay.SubTitle)),
                                new Border
                                {
                                    Margin = new Thickness(0, 0, 0, 6),
                                    HorizontalOptions = LayoutOptions.Start,
                                    StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle()
                                    {
                                        CornerRadius = 20
                                    },
                                    BackgroundColor = AppColors.SignalError,
                                    Content = new Label()
                                    {
                                        Margin = new Thickness(4,2),
                                        HorizontalOptions = LayoutOptions.Start,
                                        Text = TranslationService.Translate("ActivityUnseccessfulPickup")
                                    }.Style(LabelAppStyleSheet.LabelMediumLabelStyle)
                                    .TextColor(StyleConstants.LabelColorDark)
                                }
                               .Row(3).Column(0)
                               .Bind(IsVisibleProperty, nameof(ActivityDisplay.IsBadgeInfoDisplayed)),

                                new PostIcon
                                {
                                    Glyph = "ί",
                                    GlyphSize = 40,
                                    GlyphColor = Colors.Black,
                                }
                                .Row(0).RowSpan(4).Column(1)
                                .End()
                                .CenterVertical()
                                .SemanticDescription(TranslationService.Translate("A11YMcsActivitiyDetails"))
                                .SetAccessibilityIsButton()
                            }
                        }
                    }
                    .Row(0).Column(0)
                    .AppThemeColorBinding(VisualElement.BackgroundColorProperty, StyleConstants.AreaBackgroundColor, StyleConstants.AreaBackgroundColorDark)
                };

                // The card's background follows the app theme through the light and dark area
                // colours set above.
                return result;
            });

            return dataTemplate;
        }
    }
}
