/*
 * Builds the shared frame for dashboard widgets that fold open. The frame is a themed, rounded
 * border around an Expander. Its header shows a title and an open or closed icon, and its body
 * comes from the subclass through CreateExpanderContentView. The constructor resolves services and
 * the view model from the service provider. It builds a navbar strip only when the given feature
 * is enabled remotely, and only then builds the layout, so the navbar already exists when a
 * subclass places it in its body. The expansion state lives on the view model and is shared
 * two-way with the Expander, and changes to IsWidgetVisible are passed on to the view model's
 * ListenToTicker.
 */
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Views;
using Maui.BindableProperty.Generator.Core;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls.Shapes;
using ReactiveUI;
using ReactiveUI.Maui;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.ViewModel.Widgets;
using RenveRio.Mobile.ViewModel.Widgets.ExpandableWidgets;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Converters;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Widgets.ExpandableWidgets; 

public abstract partial class BaseExpandableWidget<TViewModel> : ReactiveContentView<TViewModel> where TViewModel : BaseWidgetViewModel {
    /// <summary>
    /// Generated as the bindable IsWidgetVisible property; the constructor subscribes to its
    /// changes to switch ticker listening on the view model.
    /// </summary>
    [AutoBindable]
    private bool _isWidgetVisible;
    private readonly ILogger<BaseExpandableWidget<TViewModel>> _logger;
    protected IServiceProvider _serviceProvider;
    protected readonly IRemoteConfig _remoteConfig;
    protected readonly ITranslationService _translationService;
    /// <summary>
    /// Kept so ReloadLanguage can attach new accessibility descriptions to the header after the
    /// layout has been built.
    /// </summary>
    private Grid? _headerGrid;

    /// <summary>
    /// Stays null when the feature passed to the constructor is disabled, so every use must check
    /// for null.
    /// </summary>
    protected Border Navbar { get; private set; } = null!;

    /// <summary>
    /// Called once from SetupLayout inside the base constructor, before any subclass constructor
    /// body runs, so fields assigned in that body are not yet set here.
    /// </summary>
    protected abstract View CreateExpanderContentView();

    public BaseExpandableWidget(IServiceProvider serviceProvider, EFeatureIdentifier featureIdentifier) {
        _serviceProvider = serviceProvider;
        _logger = serviceProvider.GetRequiredService<ILogger<BaseExpandableWidget<TViewModel>>>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        ViewModel = serviceProvider.GetRequiredService<TViewModel>();
        // Rejects view models not marked expandable before any layout is built.
        if (!ViewModel.IsExpandable) {
            throw new ArgumentException($"{typeof(TViewModel).Name} must have IsExpandable set to true in order to be used as an ExpandableWidget");
        }

        // The view model is the binding context, so paths such as IsExpanded, NavbarText and
        // ExpanderTitle resolve against it.
        BindingContext = ViewModel;

        // Each change of IsWidgetVisible is routed to SetVisibility.
        this.ObservableForProperty(x => x.IsWidgetVisible)
            .Subscribe(_ => SetVisibility());

        // The navbar is built before SetupLayout so a subclass can include it in its expander
        // body; with the feature off it stays null.
        if (_remoteConfig.IsFeatureEnabled(featureIdentifier)) {
            Navbar = new Border {
                StrokeThickness = 0,
                Padding = 8,
                Content = new Grid {
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    ColumnDefinitions = Columns.Define(Star, Auto),
                    Children = {
                        new Label {
                            Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                            HorizontalOptions = LayoutOptions.Fill,
                            VerticalOptions = LayoutOptions.Fill,
                            HorizontalTextAlignment = TextAlignment.End,
                            VerticalTextAlignment = TextAlignment.Center
                        }.Column(0)
                            .Bind(Label.TextProperty, nameof(ViewModel.NavbarText))
                            .AppThemeColorBinding(Label.TextColorProperty, AppColors.Black80, AppColors.LightGrey)
                            .SetAccessibilityIsButton(true),
                        new PostIconButton {
                            VerticalOptions = LayoutOptions.Center,
                            GlyphSize = 24
                        }.Column(1)
                        .Bind(PostIconButton.GlyphProperty, nameof(ViewModel.NavbarGlyph))
                        .AutomationExcludedWithChildren(true)
                    }
                }
            };
        }

        // Order matters: the layout needs ViewModel, the translation service and the navbar, and
        // SetStyle themes the navbar created above.
        SetupLayout();
        SetStyle();
    }

    private void SetupLayout() {
        // Both header icons sit in column 1 and bind IsVisible to the view model's IsExpanded, one
        // directly and one inverted, so exactly one shows at a time. The Expander binds IsExpanded
        // two-way, so tapping the header updates the view model and a view model change opens or
        // closes it. The header description uses the title as it is at this moment, and
        // ReloadLanguage adds it again with the current title.
        Content = new Border {
            StrokeThickness = StyleConstants.WidgetBorderThickness,
            Margin = 16,
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Start,
            StrokeShape = new RoundRectangle {
                CornerRadius = StyleConstants.BaseButtonCornerRadius
            },
            Content = new Expander {
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Center,
                Margin = 0,
                Padding = 0,
                Content = CreateExpanderContentView(),
                Header = new Grid {
                    Padding = new Thickness(16, 8, 16, 4),
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    VerticalOptions = LayoutOptions.Center,
                    ColumnDefinitions = Columns.Define(Star, Auto),
                    Children = {
                        new Label {
                                // The title label is kept out of the accessibility tree, so screen
                                // readers get the title from the header grid's description and
                                // heading level instead.
                                Style = LabelAppStyleSheet.TitleSmallLabelStyle,
                                Margin = 0,
                                VerticalOptions = LayoutOptions.Center
                            }.Column(0)
                            .Bind(Label.TextProperty, nameof(ViewModel.ExpanderTitle))
                            .SetAccessibilityIsInAccessibleTree(false),
                        new PostIcon {
                            Glyph = "ΰ",
                            VerticalOptions = LayoutOptions.Center,
                            GlyphSize = 32
                        }.Column(1)
                        .Bind(IsVisibleProperty, nameof(Expander.IsExpanded)),
                        new PostIcon {
                            Glyph = "α",
                            VerticalOptions = LayoutOptions.Center,
                            GlyphSize = 32
                        }.Column(1)
                        .Bind(IsVisibleProperty, nameof(Expander.IsExpanded), converter: new InvertedBoolConverter())
                    }
                }.AddTrueFalseDataTrigger(new Binding { Path = "IsExpanded" }, SemanticProperties.DescriptionProperty, ViewModel?.ExpanderTitle + " " + _translationService.Translate("A11YExpanded"), ViewModel?.ExpanderTitle + " " + _translationService.Translate("A11YCollapsed"))
                    .SemanticHeadingLevel(SemanticHeadingLevel.Level5)
                    .SetAccessibilityIsButton(true)
                    .Assign(out _headerGrid)
            }.Bind(Expander.IsExpandedProperty, nameof(Expander.IsExpanded), BindingMode.TwoWay)
        }.AppThemeBinding(Border.StrokeProperty, StyleConstants.WidgetBorderColor.ToBrush(), StyleConstants.WidgetBorderColorDark.ToBrush())
            .AppThemeColorBinding(Border.BackgroundColorProperty, StyleConstants.DashboardExpanderBackgroundColor, StyleConstants.DashboardExpanderBackgroundColorDark);
    }

    /// <summary>
    /// When the feature is disabled Navbar is null, and the null-conditional call then does
    /// nothing.
    /// </summary>
    private void SetStyle() {
        Navbar?.AppThemeColorBinding(BackgroundColorProperty, StyleConstants.WidgetBackgroundColor, StyleConstants.WidgetBackgroundColorDark);
    }

    /// <summary>
    /// Attaches a new expanded or collapsed description trigger to the header, built from the
    /// current title and translations. Does nothing if the header has not been built. Overrides set
    /// their texts first and then call this.
    /// </summary>
    public virtual void ReloadLanguage() {
        if (_headerGrid is not null) {
            _headerGrid
                .AddTrueFalseDataTrigger(new Binding { Path = "IsExpanded" }, SemanticProperties.DescriptionProperty, $"{ViewModel?.ExpanderTitle} {_translationService.Translate("A11YExpanded")}", $"{ViewModel?.ExpanderTitle} {_translationService.Translate("A11YCollapsed")}");
        }
    }

    /// <summary>
    /// ListenToTicker follows IsWidgetVisible: true while the widget is visible, false when it is
    /// hidden.
    /// </summary>
    private void SetVisibility() {
        _logger.LogInformation($"{GetType().Name} Visible = {IsWidgetVisible}");
        if (ViewModel != null) {
            ViewModel.ListenToTicker = IsWidgetVisible;
        }
    }
}
