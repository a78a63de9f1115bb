/*
 * Builds a widget that shows the user's consignments in a carousel, but only when remote config
 * enables the MyConsignments feature; otherwise this constructor assigns no view model and no
 * content. When the feature is on, the constructor creates the view model and queues its load on
 * the dispatcher. It then builds the layout with bindings to IsLoading, HasConsignments and
 * MyConsignmentsList, and applies translated texts through ReloadLanguage. Each carousel item is
 * drawn from the DataTemplate made by GetItemsView and bound to a WidgetConsignment. A
 * subscription on the list count turns carousel looping on or off and is disposed with
 * SubscriptionDisposables.
 */
namespace RenveRio.Mobile.Ui.Widgets
{
    using System.Reactive.Disposables;
    using CommunityToolkit.Maui.Markup;
    using RenveRio.Mobile.Business.Abstraction;
    using RenveRio.Mobile.Business.Models;
    using RenveRio.Mobile.Ui.Resources.Styles;
    using RenveRio.Mobile.ViewModel.Widgets;
    using ReactiveUI;
    using static CommunityToolkit.Maui.Markup.GridRowsColumns;
    using StyleSheets = RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

    /// <summary>
    /// Widget view bound to MyConsignmentsWidgetViewModel, with services resolved from the provider
    /// passed to the base class.
    /// </summary>
    public class MyConsignmentsWidget : BaseWidgetView<MyConsignmentsWidgetViewModel>
    {
        #region Fields

        /// <summary>
        /// Feature gate read both here in the constructor and again in ReloadLanguage, so both
        /// paths agree on whether the widget is active.
        /// </summary>
        private readonly IRemoteConfig _remoteConfig;
        private readonly ITranslationService _translationService;
        /// <summary>
        /// Set only inside the enabled branch through Assign, so it stays null when the feature is
        /// off; ReloadLanguage checks for that.
        /// </summary>
        private readonly Label _titleLabel;

        #endregion

        #region Constructors

        public MyConsignmentsWidget(IServiceProvider serviceProvider) : base(serviceProvider)
        {
            _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
            _translationService = serviceProvider.GetRequiredService<ITranslationService>();

            // Everything below, including the subscription, exists only for the enabled feature.
            if (_remoteConfig.IsFeatureEnabled(EFeatureIdentifier.MyConsignments))
            {
                ViewModel = new MyConsignmentsWidgetViewModel(serviceProvider);

                // Dispatch queues the load to run later on the UI thread instead of running it
                // inside the constructor.
                Dispatcher.Dispatch(() =>
                {
                    // A ReactiveUI command's Execute returns a cold observable, so the empty
                    // Subscribe is what actually starts the load.
                    ViewModel.LoadCommand.Execute().Subscribe();
                });

                // Runs before Carousel, Indicator and Navbar are configured and placed in the
                // layout below.
                SetupElements();

                // The template is built once and instantiated for each item the carousel shows.
                Carousel.ItemTemplate = GetItemsView();

                Content = new VerticalStackLayout
                {
                    Margin = WidgetTopMargin,
                    Children =
                    {
                        new Label
                        {
                            // Assign captures this label into the readonly field, which is allowed
                            // here because it happens inside the constructor.
                            Style = StyleSheets.LabelAppStyleSheet.TitleLargeLabelStyle
                        }.Assign(out _titleLabel),

                        WaitSpinner
                            .Bind(
                                RenveRio.Mobile.Ui.Controls.WaitSpinner.IsVisibleProperty,
                                nameof(MyConsignmentsWidgetViewModel.IsLoading))
                            .Bind(RenveRio.Mobile.Ui.Controls.WaitSpinner.IsRunningProperty,
                            nameof(MyConsignmentsWidgetViewModel.IsLoading)),

                        new Border
                        {
                            StrokeThickness = StyleConstants.WidgetBorderThickness,
                            Content = new VerticalStackLayout
                            {
                                Spacing = 1,
                                Children =
                                {
                                    new VerticalStackLayout
                                    {
                                        // This inner stack holds the carousel and its indicator,
                                        // and its theme background and visibility rules apply to
                                        // both.
                                        Padding = 8,
                                        Children =
                                        {
                                            // Content
                                            Carousel.Bind(RenveRio.Mobile.Ui.Controls.CustomCarouselView.CarouselView.ItemsSourceProperty, nameof(MyConsignmentsWidgetViewModel.MyConsignmentsList)),

                                            //Footer
                                            Indicator
                                        }
                                    }.AutomationExcludedWithChildren()
                                    .AppThemeBinding(
                                        VisualElement.BackgroundColorProperty,
                                        StyleConstants.WidgetBackgroundColor,
                                        StyleConstants.WidgetBackgroundColorDark)
                                    .Bind(IsVisibleProperty,
                                        new List<BindingBase>
                                        {
                                            new Binding
                                            {
                                                // VariableMultiValueConverter with All shows the
                                                // block only when every value is true. For example,
                                                // IsLoading false inverted to true plus
                                                // HasConsignments true shows it, while loading or an
                                                // empty list hides it.
                                                Path = nameof(MyConsignmentsWidgetViewModel.IsLoading),
                                                Converter = new CommunityToolkit.Maui.Converters.InvertedBoolConverter(),
                                            },
                                            new Binding
                                            {
                                                Path = nameof(MyConsignmentsWidgetViewModel.HasConsignments)
                                            }
                                        },
                                        new CommunityToolkit.Maui.Converters.VariableMultiValueConverter
                                        {
                                            ConditionType = CommunityToolkit.Maui.Converters.MultiBindingCondition.All
                                        }),

                                    Navbar.BindTapGesture(nameof(MyConsignmentsWidgetViewModel.NavigateToDetailCommand))
                                    .Bind(IsVisibleProperty,
                                        new List<BindingBase>
                                        {
                                            new Binding
                                            {
                                                // Same visibility rule as the carousel block, so the
                                                // navbar only appears with loaded, non-empty data;
                                                // tapping it runs NavigateToDetailCommand on the
                                                // view model.
                                                Path = nameof(MyConsignmentsWidgetViewModel.IsLoading),
                                                Converter = new CommunityToolkit.Maui.Converters.InvertedBoolConverter(),
                                            },
                                            new Binding
                                            {
                                                Path = nameof(MyConsignmentsWidgetViewModel.HasConsignments)
                                            }
                                        },
                                        new CommunityToolkit.Maui.Converters.VariableMultiValueConverter
                                        {
                                            ConditionType = CommunityToolkit.Maui.Converters.MultiBindingCondition.All
                                        })
                                }
                            }
                        }
                        .AppThemeBinding(
                        Border.StrokeProperty,
                        StyleConstants.WidgetBorderColor.ToBrush(),
                        StyleConstants.WidgetBorderColorDark.ToBrush())
                        .AppThemeBinding(
                        VisualElement.BackgroundColorProperty,
                        StyleConstants.WidgetBorderColor,
                        StyleConstants.WidgetBorderColorDark)
                    }
                };

                // Called after Content is built so that _titleLabel and ViewModel are both set and
                // the guard in ReloadLanguage passes.
                ReloadLanguage();

                // Fires with the current count on subscribe and again on change notifications
                // along the path. Looping is enabled only for more than one item: counts 0 and 1
                // give false, 3 gives true, and a null list makes the lifted comparison false.
                ViewModel.WhenAnyValue(vm => vm.MyConsignmentsList.Count)
                         .Subscribe(_ => ToggleLoop(ViewModel?.MyConsignmentsList?.Count > 1))
                         .DisposeWith(SubscriptionDisposables);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Retranslates the title and navbar text only when the widget was fully built; in every
        /// case it still calls the base version.
        /// </summary>
        public override void ReloadLanguage()
        {
            if (_remoteConfig.IsFeatureEnabled(EFeatureIdentifier.MyConsignments)
                && ViewModel is not null
                && _titleLabel is not null)
            {
                // Keys are looked up afresh on each call, so a language change takes effect as
                // soon as this runs.
                _titleLabel.Text = _translationService.Translate("MyConsignmentsWidgetTitle");
                // The navbar text goes through the view model, so the navbar picks it up through
                // its binding rather than being set directly.
                ViewModel.NavbarText = _translationService.Translate("MyConsignmentsWidgetNavbarText");
            }

            base.ReloadLanguage();
        }

        /// <summary>
        /// The factory lambda runs once per realized item, so each item gets its own controls whose
        /// bindings resolve against that item's WidgetConsignment.
        /// </summary>
        private DataTemplate GetItemsView()
        {
            return new DataTemplate(() =>
            {
                // An Auto column sizes to the icon and a Star column gives the text stack the
                // remaining width. The whole grid is tappable and runs the item's Command with its
                // CommandParameter.
                return new Grid
                {
                    Padding = new Thickness(4, 8),
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    ColumnDefinitions = Columns.Define(Auto, Star),
                    VerticalOptions = LayoutOptions.Fill,
                    Children =
                    {
                        new RenveRio.Mobile.Ui.Controls.Icons.PostIcon
                        {
                            // The icon is hidden when Glyph is null or empty, which leaves column
                            // 0 sized to nothing.
                            GlyphSize = 40,
                            Margin = new Thickness(8, 16, 16, 16),
                            HorizontalOptions = LayoutOptions.Center
                        }.Row(0)
                         .Column(0)
                         .Bind(
                             IsVisibleProperty,
                             nameof(WidgetConsignment.Glyph),
                             converter: new CommunityToolkit.Maui.Converters.IsStringNotNullOrEmptyConverter())
                         .Bind(RenveRio.Mobile.Ui.Controls.Icons.PostIcon.GlyphProperty,
                                 nameof(WidgetConsignment.Glyph)),

                        //Title,
                        new VerticalStackLayout
                        {
                            Margin = new Thickness(0, 0, 4, 0),
                            Children =
                            {
                                new Label
                                {
                                    // EmptyText, Header and Title each show only when their string
                                    // is non-empty. The note label text below is translated when
                                    // an item view is created, not by ReloadLanguage.
                                    Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle,
                                    Margin = new Thickness(0, 8, 0, 0),
                                }.Bind(IsVisibleProperty, nameof(WidgetConsignment.EmptyText),
                                                           converter: new CommunityToolkit.Maui.Converters.IsStringNotNullOrEmptyConverter())
                                 .Bind(Label.TextProperty, nameof(WidgetConsignment.EmptyText)),

                                new Label
                                {
                                    Style = StyleSheets.LabelAppStyleSheet.LabelMediumLabelStyle,
                                    TextTransform = TextTransform.Uppercase,
                                    Margin = new Thickness(0, 0, 0, 4)
                                }.Row(0)
                                 .Column(1)
                                 .Bind(IsVisibleProperty, nameof(WidgetConsignment.Header),
                                                           converter: new CommunityToolkit.Maui.Converters.IsStringNotNullOrEmptyConverter())
                                 .Bind(Label.TextProperty, nameof(WidgetConsignment.Header)),

                                new Label
                                {
                                    Style = StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle,
                                    LineBreakMode = LineBreakMode.TailTruncation,
                                }.Bind(IsVisibleProperty, nameof(WidgetConsignment.Title),
                                                           converter: new CommunityToolkit.Maui.Converters.IsStringNotNullOrEmptyConverter())
                                 .Bind(Label.TextProperty, nameof(WidgetConsignment.Title)),

                                new Label
                                {
                                    Style = StyleSheets.LabelAppStyleSheet.LabelMediumLabelStyle,
                                    Text = _translationService.Translate("MyConsignmentsWidgetNoteLabel"),
                                    Margin = new Thickness(0, 0, 0, 6),
                                    LineBreakMode = LineBreakMode.TailTruncation,
                                },

                                new Label
                                {
                                    Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle,
                                    LineBreakMode = LineBreakMode.TailTruncation,
                                }.Bind(Label.TextProperty, nameof(WidgetConsignment.StatusTitle)),

                                new Label
                                {
                                    Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle,
                                    LineBreakMode = LineBreakMode.TailTruncation,
                                }.Bind(Label.TextProperty, nameof(WidgetConsignment.StatusSubtitle))
                            }
                        }.Row(0)
                         .Column(1)
                    }
                }.BindTapGesture(nameof(WidgetConsignment.Command), parameterPath: nameof(WidgetConsignment.CommandParameter));

            });
        }
        #endregion
    }
}
