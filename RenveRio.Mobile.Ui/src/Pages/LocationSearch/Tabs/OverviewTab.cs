/*
 * Builds the overview tab of a location detail page in code with CommunityToolkit Markup: a
 * vertical stack with the address, a list of upcoming opening days, and four collapsible sections
 * for full opening hours, a DalmeNix24 address block, holiday hours and PickPost/Postlagernd
 * addresses, each followed by a separator. Each section and the separator after it bind IsVisible
 * to the same view model property with the same conversion, so the two appear and disappear
 * together. Both opening-hours lists use row templates from MakeTemplateToDisplayOpeningHours, and
 * every collapsible section comes from MakeExpander, which ties an accessibility description and a
 * header icon to the expanded state. The translation service is resolved at the start of the
 * constructor, before MakeExpander first reads it.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Views;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Converters;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.LocationSearch;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.LocationSearch.Tabs;

/// <summary>
/// Fills the inherited EventableView with the whole tab content and uses the inherited TopMargin
/// for its outer spacing.
/// </summary>
public class OverviewTab : BaseTab
{
    /// <summary>
    /// Passed to every PrimaryButton constructed for the activate buttons.
    /// </summary>
    private readonly IServiceProvider _serviceProvider;
    /// <summary>
    /// Resolved once in the constructor and used for section titles, button texts, fixed address
    /// lines and, inside MakeExpander, the accessibility descriptions, so it must be assigned
    /// before the first MakeExpander call.
    /// </summary>
    private readonly ITranslationService _translationService;
    /// <summary>
    /// Glyph size given to the icon at the right edge of every expander header.
    /// </summary>
    private const int ExpanderGlyphSize = 20;
    

    
    /// <summary>
    /// Builds the entire view tree once; after that, what the tab shows changes only through
    /// bindings to viewModel. Most bindings pass source: viewModel explicitly, while the address
    /// views set their BindingContext and bind by path alone.
    /// </summary>
    public OverviewTab(LocationDetailViewModel viewModel, IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
        // GetRequiredService throws when no ITranslationService is registered, so the tab cannot
        // be constructed without one.
        _translationService = _serviceProvider.GetRequiredService<ITranslationService>();
        // One margin shared by every separator: 8 above and 16 below.
        Thickness separatorMargin = new(0, 8, 0, 16);
        // Top padding of 16 for each expander body, so the content starts below the header rather
        // than touching it.
        Thickness expanderContentPadding = new (0, 16, 0, 0);
        // One converter instance serves the DalmeNix24, PickPost and Postlagernd visibility
        // bindings: a section is shown only when its address string is not null, empty or
        // whitespace.
        var isValidAddressConverter = new IsStringNotNullOrWhiteSpaceConverter();
        
        // For the list sections, ?.Any() is false for an empty collection and null when the
        // collection itself is null. The full-week label formats From and To as
        // day.month.four-digit-year joined by " - ", and becomes an empty string when
        // NextWeekOpening is null. The first expander passes neither flag, so it starts collapsed
        // and enabled; the later ones pass enabled: true, which is also the default, so every
        // expander starts collapsed.
        EventableView = new EventableView
        {
            Margin = TopMargin,
            Content = new VerticalStackLayout
            {
                Spacing = 0,
                Children =
                {
                    new Label
                    { Padding = StyleConstants.ContentPadding, Style = LabelAppStyleSheet.BodyMediumLabelStyle }
                        .Bind(Label.TextProperty, nameof(LocationDetailViewModel.Address), source: viewModel),

                    new Separator{ Margin = separatorMargin },
                    
                    new VerticalStackLayout
                    {
                        Padding = StyleConstants.ContentPadding,
                        Spacing = 8
                    }.Bind(BindableLayout.ItemsSourceProperty, nameof(LocationDetailViewModel.NextDaysOpening), source: viewModel)
                        .Bind(
                            VisualElement.IsVisibleProperty,
                            nameof(LocationDetailViewModel.NextDaysOpening),
                            convert: (IReadOnlyCollection<LocationDetailOpeningDayViewModel> openingHours) => openingHours?.Any(),
                            source: viewModel
                        )
                        .SetItemTemplate(MakeTemplateToDisplayOpeningHours()),
                    new Separator { Margin = separatorMargin }.Bind(
                        VisualElement.IsVisibleProperty,
                        nameof(LocationDetailViewModel.NextDaysOpening),
                        convert: (IReadOnlyCollection<LocationDetailOpeningDayViewModel> openingHours) => openingHours?.Any(),
                        source: viewModel
                    ),

                    MakeExpander(_translationService.Translate("AllOpeningHours"),
                        new VerticalStackLayout
                        {
                            Padding = expanderContentPadding,
                            Spacing = 16,
                            Children =
                            {
                                new Label()
                                    .Bind(Label.TextProperty, nameof(LocationDetailViewModel.NextWeekOpening),
                                        convert: (LocationDetailAllOpenDaysViewModel vm) => vm is null ? string.Empty : $"{vm.From:dd.MM.yyyy} - {vm.To:dd.MM.yyyy}",
                                        source: viewModel),
                                new VerticalStackLayout{ Spacing = 8 }
                                    .Bind(
                                        BindableLayout.ItemsSourceProperty,
                                        nameof(LocationDetailViewModel.NextWeekOpening),
                                        convert: (LocationDetailAllOpenDaysViewModel vm) => vm?.Days,
                                        source: viewModel
                                    )
                                    .SetItemTemplate(MakeTemplateToDisplayOpeningHours()),
                            }
                        })
                        .Bind(
                            VisualElement.IsVisibleProperty,
                            nameof(LocationDetailViewModel.NextWeekOpening),
                            convert: (LocationDetailAllOpenDaysViewModel openingHours) => openingHours is not null,
                            source: viewModel
                        ),
                    new Separator { Margin = separatorMargin }
                        .Bind(
                            VisualElement.IsVisibleProperty,
                            nameof(LocationDetailViewModel.NextWeekOpening),
                            convert: (LocationDetailAllOpenDaysViewModel openingHours) => openingHours is not null,
                            source: viewModel
                        ),
                        
                    
                    
                    MakeExpander(_translationService.Translate("DalmeNix24Title"),
                        new VerticalStackLayout
                        {
                            Padding = expanderContentPadding,
                            Spacing = 16,
                            Children =
                            {
                                new PickPostAndPostLagerndAddressView("DalmeNix24Address")
                                {
                                    // Setting BindingContext here is what lets the following
                                    // bindings, which name no source, resolve against the view
                                    // model, including the tap gesture bound to
                                    // CopyDalmeNix24AddressCommand. The activate button below uses
                                    // the same command, loading flag and visibility property as
                                    // the button in the PickPost section, so both buttons always
                                    // show the same loading and visible state.
                                    BindingContext = viewModel
                                }
                                    .Bind(PickPostAndPostLagerndAddressView.AddressLine2Property,
                                        nameof(LocationDetailViewModel.DalmeNix24AddressingLine2))
                                    .Bind(PickPostAndPostLagerndAddressView.AddressLine3Property,
                                        nameof(LocationDetailViewModel.DalmeNix24AddressingLine3))
                                    .Bind(VisualElement.IsVisibleProperty, nameof(LocationDetailViewModel.DalmeNix24Address), convert: isValidAddressConverter)
                                    .BindTapGesture(nameof(LocationDetailViewModel.CopyDalmeNix24AddressCommand)),
                                
                                new LoadingIndicatorOnButton
                                {
                                    Text = _translationService.Translate("PickPostMP24IdActivate"),
                                    Button = new PrimaryButton(_serviceProvider)
                                }
                                    .Bind(LoadingIndicatorOnButton.OnTapCommandProperty, nameof(LocationDetailViewModel.ActivatePickPostMp24IdCommand), source: viewModel)
                                    .Bind(LoadingIndicatorOnButton.IsLoadingProperty, nameof(LocationDetailViewModel.IsLoadingPickPostId), source: viewModel)
                                    .Bind(VisualElement.IsVisibleProperty, nameof(LocationDetailViewModel.IsActivatePickPostButtonVisible), source: viewModel)
                            }
                        }, enabled: true)
                        .Bind(
                            VisualElement.IsVisibleProperty,
                            nameof(LocationDetailViewModel.DalmeNix24Address),
                            convert: isValidAddressConverter,
                            source: viewModel
                        ),
                    new Separator { Margin = separatorMargin }
                        .Bind(
                            VisualElement.IsVisibleProperty,
                            nameof(LocationDetailViewModel.DalmeNix24Address),
                            convert: isValidAddressConverter,
                            source: viewModel
                        ),
                    
                    MakeExpander(_translationService.Translate("HolidayOpeningHours"),
                        new VerticalStackLayout
                        {
                            Padding = expanderContentPadding,
                            Children =
                            {
                                new VerticalStackLayout { Spacing = 8 }
                                    .Bind(
                                        BindableLayout.ItemsSourceProperty,
                                        nameof(LocationDetailViewModel.Holidays),
                                        source: viewModel
                                    )
                                    .SetItemTemplate(new DataTemplate(() =>
                                    {
                                        // Builds one row per LocationDetailHolidayViewModel in
                                        // Holidays. The three star columns split the width left
                                        // after spacing in a 4:3:3 ratio, the same as the
                                        // opening-hours rows, so columns line up between sections.
                                        // For example, a 316-unit-wide row minus two 8-unit gaps
                                        // leaves 300, giving columns of 120, 90 and 90.
                                        return new Grid
                                        {
                                            ColumnSpacing = 8,
                                            ColumnDefinitions = Columns.Define(
                                                new GridLength(4, GridUnitType.Star),
                                                new GridLength(3, GridUnitType.Star),
                                                new GridLength(3, GridUnitType.Star)
                                            ),
                                            Children =
                                            {
                                                new Label
                                                    {
                                                        // All three holiday labels wrap words, so a long
                                                        // title or text grows the row in height instead of
                                                        // being cut off in its narrow column. The date
                                                        // column is turned into text by
                                                        // DateTimeToStringConverter, and OpenOrClose is
                                                        // shown as given.
                                                        HorizontalOptions = LayoutOptions.Start,
                                                        Style = LabelAppStyleSheet.TitleSmallLabelStyle,
                                                        LineBreakMode = LineBreakMode.WordWrap
                                                    }
                                                    .Column(0).Bind(Label.TextProperty, nameof(LocationDetailHolidayViewModel.Title)),
                                                new Label
                                                    {
                                                        HorizontalOptions = LayoutOptions.Start,
                                                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                                        LineBreakMode = LineBreakMode.WordWrap
                                                    }
                                                    .Column(1).Bind(Label.TextProperty, nameof(LocationDetailHolidayViewModel.Date), converter: new DateTimeToStringConverter()),
                                                new Label
                                                    {
                                                        HorizontalOptions = LayoutOptions.Start,
                                                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                                        LineBreakMode = LineBreakMode.WordWrap
                                                    }
                                                    .Column(2).Bind(Label.TextProperty, nameof(LocationDetailHolidayViewModel.OpenOrClose))
                                            },
                                        };
                                    })),
                            },
                        }, enabled: true)
                        .Bind(
                            VisualElement.IsVisibleProperty,
                            nameof(LocationDetailViewModel.Holidays),
                            convert: (IReadOnlyCollection<LocationDetailHolidayViewModel> holidays) => holidays?.Any(),
                            source: viewModel
                        ),
                    new Separator { Margin = separatorMargin }.Bind(
                        VisualElement.IsVisibleProperty,
                        nameof(LocationDetailViewModel.Holidays),
                        convert: (IReadOnlyCollection<LocationDetailHolidayViewModel> holidays) => holidays?.Any(),
                        source: viewModel
                    ),
                    
                    
                    MakeExpander(_translationService.Translate("PickPost_Postlagernd_Title"),
                    new VerticalStackLayout
                    {
                        Padding = expanderContentPadding,
                        Spacing = 16,
                        Children =
                        {
                            new PickPostAndPostLagerndAddressView("PickPostAddress")
                            {
                                // Same as the DalmeNix24 address: bindings below resolve against
                                // this BindingContext. AddressLine1 is a fixed translated text,
                                // while lines 2 and 3 come from the view model.
                                BindingContext = viewModel,
                                AddressLine1 = _translationService.Translate("PickPost_dd")
                            }
                                .Bind(PickPostAndPostLagerndAddressView.AddressLine2Property,
                                    nameof(LocationDetailViewModel.PickPostAddressingLine2))
                                .Bind(PickPostAndPostLagerndAddressView.AddressLine3Property,
                                    nameof(LocationDetailViewModel.PickPostAddressingLine3))
                                .Bind(VisualElement.IsVisibleProperty, nameof(LocationDetailViewModel.PickPostAddress), convert: isValidAddressConverter)
                                .BindTapGesture(nameof(LocationDetailViewModel.CopyPickPostAddressCommand)),
                            
                            new LoadingIndicatorOnButton
                            {
                                Text = _translationService.Translate("PickPostMP24IdActivate"),
                                Button = new PrimaryButton(_serviceProvider)
                            }
                                .Bind(LoadingIndicatorOnButton.OnTapCommandProperty, nameof(LocationDetailViewModel.ActivatePickPostMp24IdCommand), source: viewModel)
                                .Bind(LoadingIndicatorOnButton.IsLoadingProperty, nameof(LocationDetailViewModel.IsLoadingPickPostId), source: viewModel)
                                .Bind(VisualElement.IsVisibleProperty, nameof(LocationDetailViewModel.IsActivatePickPostButtonVisible), source: viewModel),
                            
                            new PickPostAndPostLagerndAddressView("PostlagerndAddress")
                            {
                                BindingContext = viewModel,
                                AddressLine1 = _translationService.Translate("PostLagernd_dd"),
                                AddressLine2 = _translationService.Translate("AnredeVornameName"),
                                AddressLine3 = _translationService.Translate("Postlagernd")
                            }
                                .Bind(VisualElement.IsVisibleProperty, nameof(LocationDetailViewModel.PostlagerndAddress), convert: isValidAddressConverter)
                                .BindTapGesture(nameof(LocationDetailViewModel.CopyPostLagerndAddressCommand))
                        }
                    }, enabled: true)
                        .Bind(
                            VisualElement.IsVisibleProperty,
                            nameof(LocationDetailViewModel.HasPickPostOrPostlagerndAddress),
                            source: viewModel
                        ),
                    new Separator { Margin = separatorMargin }
                        .Bind(
                            VisualElement.IsVisibleProperty,
                            nameof(LocationDetailViewModel.HasPickPostOrPostlagerndAddress),
                            source: viewModel
                        )
                }
            }
        };
    }

    /// <summary>
    /// Each call returns a new DataTemplate, so the upcoming-days list and the full-week list each
    /// get their own template. The factory lambda runs once per item and builds a fresh Grid whose
    /// labels bind Day, Morning and Afternoon of the item's LocationDetailOpeningDayViewModel
    /// through the item's binding context.
    /// </summary>
    DataTemplate MakeTemplateToDisplayOpeningHours() => new(() =>
    {
        // Same 4:3:3 star layout with 8 spacing as the holiday rows. The Day label does not set
        // word wrap, unlike the Morning and Afternoon labels, which may wrap onto several lines.
        return new Grid
        {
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
            },
        };
    });

    /// <summary>
    /// Wraps content in an Expander with a header that holds the title in a star column and the
    /// icon in an auto-sized column at the right end. With the defaults the expander starts
    /// collapsed and enabled; callers chain Bind on the result to control visibility.
    /// </summary>
    Expander MakeExpander(string title, IView content, bool expanded = false, bool enabled = true)
    {
        // The icon is created before the expander so that it can be placed in the header and later
        // bound to that same expander's IsExpanded.
        var glyph = new PostIcon { GlyphSize = ExpanderGlyphSize, HorizontalOptions = LayoutOptions.End };

        // Assign(out var header) keeps a reference to the header grid, which the accessibility
        // trigger below is attached to.
        var expander = new Expander
        {
            IsExpanded = expanded,
            IsEnabled = enabled,
            Padding = StyleConstants.ContentPadding,
            Header = new Grid
            {
                ColumnDefinitions = Columns.Define(Star, Auto),
                Children =
                {
                    new Label { Style = LabelAppStyleSheet.LabelLargeLabelStyle, Text = title }
                        .SetAccessibilityIsButton(), glyph,
                }
            }.Assign(out var header),
            Content = content
        };

        // Any exception from setting up the header semantics is swallowed, so the glyph binding
        // still runs and the expander is still returned, only without those accessibility
        // settings.
        try
        {
            // The trigger watches this expander's IsExpanded and sets the header grid's semantic
            // description to the title followed by a translated expanded text or a translated
            // collapsed text, one for each state. The header is also given heading level 5 and
            // button semantics, in addition to the button semantics already set on the title
            // label.
            header.AddTrueFalseDataTrigger(new Binding($"{nameof(Expander.IsExpanded)}", source: expander),
                SemanticProperties.DescriptionProperty,
                $"{title} {_translationService.Translate("A11YExpanded")}",
                $"{title} {_translationService.Translate("A11YCollapsed")}")
                .SemanticHeadingLevel(SemanticHeadingLevel.Level5)
                .SetAccessibilityIsButton();
        }
        catch { /* Ignore semantics errors */ }

        // Binds the icon's glyph to IsExpanded with this expander as the source, so the icon
        // switches between two glyph strings whenever the user opens or closes the section.
        glyph.Bind(PostIcon.GlyphProperty,
            $"{nameof(Expander.IsExpanded)}",
            convert: (bool isExpanded) => isExpanded ? "Ç" : "´",
            source: expander);

        // Returned expander has no visibility binding of its own; the constructor adds one to
        // every expander it creates.
        return expander;
    }
}
