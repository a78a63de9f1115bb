/*
 * Shows the user's activities as a swipeable carousel of cards, but only when the PB4386 remote
 * feature flag is on. The constructor resolves config and translation, then, under the flag,
 * creates the view model, queues its load, builds a layout bound to IsLoading, HasOrders and
 * Activities, fills in texts and switches carousel looping by item count. ReloadLanguage reapplies
 * the title and navbar texts on each language change before the base reload. GetItemsView supplies
 * the card built for each carousel item. While loading, only the spinner and the outer stack show;
 * the panel and navbar appear once loading ends with orders.
 */
using System.Reactive.Disposables;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.ViewModel.Widgets;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.CustomCarouselView;
using CarouselView = RenveRio.Mobile.Ui.Controls.CustomCarouselView.CarouselView;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using System.Reactive.Linq;
using ReactiveUI;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Widgets;

/// <summary>
/// The generic argument fixes ViewModel to ActivityWidgetViewModel, whose property names every
/// binding path below uses.
/// </summary>
public class ActivityWidget : BaseWidgetView<ActivityWidgetViewModel>
{
    /// <summary>
    /// Read in both the constructor and ReloadLanguage; both must see the same flag value or the
    /// null guards in ReloadLanguage become the only protection.
    /// </summary>
    private readonly IRemoteConfig _remoteConfig;
    private readonly ITranslationService _translationService;
    /// <summary>
    /// Captured through Assign while the content tree is built; it stays null when the flag is off.
    /// </summary>
    private readonly Label _titleLabel;

    /// <summary>
    /// The provider must resolve IRemoteConfig and ITranslationService, and it is also handed on to
    /// the view model.
    /// </summary>
    public ActivityWidget(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // Resolved before the flag check because ReloadLanguage reads it on every call, including
        // when the widget stayed empty.
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        // Also used inside the item template factory, which runs later for each carousel item.
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        // With the flag off, no view model, subscriptions or content are created and the widget
        // stays empty; ReloadLanguage checks the same flag.
        if (_remoteConfig.IsFeatureEnabled(EFeatureIdentifier.PB4386))
        {
            // Assigned before the load dispatch and the count subscription, both of which
            // dereference ViewModel.
            ViewModel = new ActivityWidgetViewModel(serviceProvider);

            // The load runs on a later dispatcher turn, after the bindings below are in place, so
            // the first loading state reaches them.
            Dispatcher.Dispatch(() => ViewModel.LoadCommand.Execute().Subscribe());
            // Runs before the template assignment and the layout, which reference Carousel,
            // Indicator, Navbar and WaitSpinner.
            SetupElements();
            // The template object is set once; its factory builds a fresh card for each item in
            // Activities.
            Carousel.ItemTemplate = GetItemsView();
            // The outer stack uses Any: with IsLoading true and HasOrders false it shows, so the
            // spinner is visible; with both false the whole widget hides. The title, by contrast,
            // follows HasOrders alone.
            Content = new VerticalStackLayout()
            {
                Margin = WidgetTopMargin,
                Children =
                {
                    new Label()
                    {
                        // Text comes from ReloadLanguage, which runs only after this label has
                        // been assigned.
                        Style = LabelAppStyleSheet.TitleLargeLabelStyle
                    }.Bind(IsVisibleProperty, nameof(ActivityWidgetViewModel.HasOrders)).Assign(out _titleLabel),
                    WaitSpinner.Bind(IsVisibleProperty, nameof(ActivityWidgetViewModel.IsLoading))
                                .Bind(WaitSpinner.IsRunningProperty, nameof(ActivityWidgetViewModel.IsLoading)),
                    new Border()
                    {
                        StrokeThickness = StyleConstants.WidgetBorderThickness,
                        Content = new VerticalStackLayout()
                        {
                            Spacing = 1,
                            Children =
                            {
                                new VerticalStackLayout()
                                {
                                    // The panel and the navbar share one rule: visible only when
                                    // loading is finished and there are orders.
                                    Padding = 8,
                                    Children =
                                    {
                                        Carousel.Bind(CarouselView.ItemsSourceProperty, nameof(ActivityWidgetViewModel.Activities)),
                                        Indicator
                                    },
                                }.AutomationExcludedWithChildren()
                                 .AppThemeBinding(BackgroundColorProperty, StyleConstants.WidgetBackgroundColor, StyleConstants.WidgetBackgroundColorDark)
                                 .Bind(IsVisibleProperty,
                                       new List<BindingBase>
                                       {
                                           new Binding(nameof(ActivityWidgetViewModel.IsLoading), converter: new InvertedBoolConverter()),
                                           new Binding(nameof(ActivityWidgetViewModel.HasOrders))
                                       },
                                       new VariableMultiValueConverter { ConditionType = MultiBindingCondition.All }),
                                Navbar.BindTapGesture(nameof(ActivityWidgetViewModel.NavigateToDetailCommand))
                                      .Bind(IsVisibleProperty,
                                            new List<BindingBase>
                                            {
                                                new Binding(nameof(ActivityWidgetViewModel.IsLoading), converter: new InvertedBoolConverter()),
                                                new Binding(nameof(ActivityWidgetViewModel.HasOrders))
                                            },
                                            new VariableMultiValueConverter { ConditionType = MultiBindingCondition.All })
                            },
                        }
                    }.AppThemeBinding(Border.StrokeProperty,
                                      StyleConstants.WidgetBorderColor.ToBrush(),
                                      StyleConstants.WidgetBorderColorDark.ToBrush())
                     .AppThemeBinding(BackgroundColorProperty, StyleConstants.WidgetBorderColor, StyleConstants.WidgetBorderColorDark),
                }
            }.Bind(IsVisibleProperty,
                   new List<BindingBase>
                   {
                       new Binding(nameof(ActivityWidgetViewModel.IsLoading)),
                       new Binding(nameof(ActivityWidgetViewModel.HasOrders))
                   },
                   new VariableMultiValueConverter { ConditionType = MultiBindingCondition.Any });

            // Must follow construction of the content; earlier, _titleLabel would still be null
            // and the texts would not be set.
            ReloadLanguage();

            // Looping needs at least two items; with zero or one activity the carousel does not
            // wrap.
            ViewModel.WhenAnyValue(vm => vm.Activities.Count)
                     .Subscribe(_ => ToggleLoop(ViewModel?.Activities?.Count > 1))
                     .DisposeWith(SubscriptionDisposables);
        }
    }

    /// <summary>
    /// Called once at the end of construction and again whenever the language changes.
    /// </summary>
    public override void ReloadLanguage()
    {
        // Without the flag the constructor skipped setup, so ViewModel and _titleLabel are null
        // and only the base reload runs.
        if (_remoteConfig.IsFeatureEnabled(EFeatureIdentifier.PB4386))
        {
            // Guards the case where the flag turned on after construction, when both are still
            // null.
            if (ViewModel != null && _titleLabel != null)
            {
                // Only the title label is set directly; its text is not bound.
                _titleLabel.Text = _translationService.Translate("ActivityWidgetTitle");
                // The navbar text goes through the view model property rather than a control
                // field.
                ViewModel.NavbarText = _translationService.Translate("ActivityWidgetNavbarText");
            }
        }
        // The base reload runs whether or not the flag is on or setup happened.
        base.ReloadLanguage();
    }

    /// <summary>
    /// The badge text is translated when each card is built and is not bound, so it reflects the
    /// language active at item creation.
    /// </summary>
    private DataTemplate GetItemsView()
    {
        // Each carousel item gets its own grid, bound to an ActivityWidgetDisplay.
        return new DataTemplate(() =>
        {
            // The Auto icon column collapses when the icon is hidden, and the Star column gives
            // the text the rest of the width, where the title truncates at its tail.
            var grid = new Grid
            {
                Padding = new Thickness(4, 8),
                RowSpacing = 0,
                ColumnSpacing = 0,
                RowDefinitions = Rows.Define(Auto, Auto, Auto, Auto, Auto),
                ColumnDefinitions = Columns.Define(Auto, Star),
                VerticalOptions = LayoutOptions.Fill,
                Children =
                {
                    new PostIcon
                    {
                        // The icon is hidden when Glyph is null or empty, so a missing glyph
                        // leaves no empty space.
                        GlyphSize = 40,
                        Margin = new Thickness(8, 16, 16, 16),
                        HorizontalOptions = LayoutOptions.Center,
                    }.Bind(IsVisibleProperty,
                           nameof(ActivityWidgetDisplay.Glyph),
                           converter: new IsStringNotNullOrEmptyConverter())
                     .Bind(PostIcon.GlyphProperty, nameof(ActivityWidgetDisplay.Glyph)).Row(0).Column(0),
                    new VerticalStackLayout
                    {
                        Children =
                        {
                            new Label
                            {
                                // Header shows in upper case whatever casing the data has.
                                Style = LabelAppStyleSheet.LabelMediumLabelStyle,
                                TextTransform = TextTransform.Uppercase,
                                Margin = new Thickness(0, 0, 0, 4)
                            }.Bind(Label.TextProperty, nameof(ActivityWidgetDisplay.Header)),
                            new Label
                            {
                                Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                                LineBreakMode = LineBreakMode.TailTruncation
                            }.Bind(Label.TextProperty, nameof(ActivityWidgetDisplay.Title)),
                            new Border
                            {
                                Margin = 0,
                                HorizontalOptions = LayoutOptions.Start,
                                StrokeShape = new RoundRectangle()
                                {
                                    CornerRadius = 20
                                },
                                BackgroundColor = AppColors.SignalError,
                                Content = new Label
                                {
                                    Margin = new Thickness(4, 2),
                                    HorizontalOptions = LayoutOptions.Start,
                                    Text = _translationService!.Translate("ActivityUnseccessfulPickup"),
                                    Style = LabelAppStyleSheet.LabelMediumLabelStyle,
                                    TextColor = StyleConstants.LabelColorDark,
                                }
                            }.Bind(IsVisibleProperty, nameof(ActivityWidgetDisplay.IsBadgeInfoDisplayed)),
                            new Label
                            {
                                Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                Margin = new Thickness(0, 8, 0, 0)
                            }.Bind(Label.TextProperty, nameof(ActivityWidgetDisplay.CreatedTitle)),
                            new Label
                            {
                                Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                            }.Bind(Label.TextProperty, nameof(ActivityWidgetDisplay.Created))
                        }
                    }.Row(0).Column(1),
                }
            }.BindTapGesture(nameof(ActivityWidgetDisplay.Command), parameterPath: nameof(ActivityWidgetDisplay.CommandParameter));
            // The whole card is tappable and runs the item's Command with its CommandParameter, so
            // it is announced as a button.
            grid.SetAccessibilityIsButton(true);
            // The grid is the template's root, so the tap gesture and button semantics apply to
            // the whole card.
            return grid;
        });
    }
}
