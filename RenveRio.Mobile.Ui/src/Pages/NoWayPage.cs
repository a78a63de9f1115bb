/*
 * Builds a message screen whose content depends on an optional NoWayPageType: an icon or themed
 * image, a heading, body text and up to three actions (an info view, a secondary button and a
 * primary button). The constructor creates its own NoWayPageViewModel from the page type and an
 * optional pending NavigationMessage. It also keeps the page type so that OnAppearing can report a
 * view to ITracker each time the page appears. Most bindings name no source, so they resolve
 * against the page's inherited BindingContext.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Pages.Base.Abstraction;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages;
using RenveRio.Mobile.Business.Abstraction;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages;

public class NoWayPage : BasePage<NoWayPageViewModel>, ILogoPage
{
    /// <summary>
    /// This is resolved once in the constructor and used only in OnAppearing.
    /// </summary>
    private readonly ITracker _tracker;
    /// <summary>
    /// It is kept next to the view model because OnAppearing needs it for the tracked view name;
    /// null is allowed and maps to a fallback name there.
    /// </summary>
    private readonly NoWayPageType? _pageType;

    /// <summary>
    /// pendingNavigationMessage defaults to null and is passed straight to the view model; the page
    /// itself never reads it.
    /// </summary>
    public NoWayPage(IServiceProvider serviceProvider, NoWayPageType? pageType,
        NavigationMessage? pendingNavigationMessage = null) : base(serviceProvider)
    {
        // GetRequiredService throws if ITracker is not registered, so construction fails at once
        // rather than at the first appearance.
        _tracker = serviceProvider.GetRequiredService<ITracker>();
        _pageType = pageType;
        // The view model is created here because it needs the per-page type and message. It must
        // exist before the layout is built, since the image's AppThemeBinding reads
        // PageTypeImageSource and PageTypeImageSourceDark directly from it.
        ViewModel = new NoWayPageViewModel(serviceProvider, pageType, pendingNavigationMessage);

        // This is the same root layout: a Star row for the scrolling content, an Auto row for the
        // actions at the bottom, and a 16-unit margin.
        var contentGridDescription = new Grid()
        {
            ColumnDefinitions = Columns.Define(Star),
            RowDefinitions = Rows.Define(Star, Auto),
            Margin = 16,
            ColumnSpacing = 0,
            RowSpacing = 0
        };

        // This is the scrolling column in row 0. The PostIcon shows only when
        // PageTypeIconFontImageSourceGlyph is not null. The Image shows only when both image
        // sources are not null; with a light source set and a dark one null, the All condition
        // gets false and hides it. Its source is picked by app theme from two values read once
        // here, so it does not follow later changes to those properties, while its visibility
        // does.
        contentGridDescription.Add(new ScrollView()
        {
            VerticalOptions = LayoutOptions.Fill,
            HorizontalOptions = LayoutOptions.Fill
        }.AddScrollViewContent(new VerticalStackLayout()
        {
            VerticalOptions = LayoutOptions.Fill,
            HorizontalOptions = LayoutOptions.Fill,
            Margin = new Thickness(0, 0, 0, 8)
        }.AddChild(new PostIcon
            {
                Margin = new Thickness(0, 16),
                BackgroundColor = Colors.Transparent,
                HeightRequest = 84,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 84,
                GlyphSize = 84
            }
            .Bind(PostIcon.GlyphProperty,
                nameof(NoWayPageViewModel.PageTypeIconFontImageSourceGlyph))
            .Bind(VisualElement.IsVisibleProperty,
                nameof(NoWayPageViewModel.PageTypeIconFontImageSourceGlyph),
                converter: new IsNotNullConverter())
        ).AddChild(new Image
            {
                Margin = new Thickness(16, 16),
                BackgroundColor = Colors.Transparent,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start,
            }
            .AppThemeBinding(
                Image.SourceProperty,
                ViewModel.PageTypeImageSource,
                ViewModel.PageTypeImageSourceDark
            )
            .Bind(VisualElement.IsVisibleProperty,
                new List<BindingBase>
                {
                    new Binding(nameof(NoWayPageViewModel.PageTypeImageSource),
                        converter: new IsNotNullConverter()),
                    new Binding(nameof(NoWayPageViewModel.PageTypeImageSourceDark),
                        converter: new IsNotNullConverter())
                },
                new VariableMultiValueConverter { ConditionType = MultiBindingCondition.All }
            )
        ).AddChild(new Label
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Start,
                Margin = new Thickness(0, 0, 0, 16),
                Style = LabelAppStyleSheet.TitleLargeLabelStyle
            }
            .Bind(Label.TextProperty,
                nameof(NoWayPageViewModel.HeaderLabelText))
        ).AddChild(new Label
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Start,
                Style = LabelAppStyleSheet.BodyMediumLabelStyle
            }
            .Bind(Label.TextProperty,
                nameof(NoWayPageViewModel.TitleLabelText))
        )).Row(0));

        // This is the action block in the Auto row, stacked as info view, secondary button,
        // primary button. Each child's IsVisible comes from its own view model flag, so any
        // combination can show, and the block shrinks to the visible ones.
        contentGridDescription.Add(new VerticalStackLayout()
        {
            Children =
            {
                new InfoTextButtonView(serviceProvider)
                {
                    // The text is a translation taken once at construction; only the command and
                    // the visibility are bound.
                    Margin = new Thickness(0, 16),
                    Text = TranslationService.Translate("NoWayPageSessionExpiredInfoText")
                }.Row(0).Column(0)
                    .Bind(InfoTextButtonView.ClickedCommandProperty,
                        nameof(NoWayPageViewModel.InfoLabelCommand))
                    .Bind(VisualElement.IsVisibleProperty,
                        nameof(NoWayPageViewModel.IsInfoSectionVisible))
                ,
                new SecondaryButton()
                {
                    Margin = new Thickness(0, 8),
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.Fill,
                }
                    .Bind(Button.TextProperty,
                        nameof(NoWayPageViewModel.SecondaryActionButtonText))
                    .Bind(Button.CommandProperty,
                        nameof(NoWayPageViewModel.SecondaryButtonCommand))
                    .Bind(VisualElement.IsVisibleProperty,
                        nameof(NoWayPageViewModel.IsSecondaryActionButtonVisible))
                ,
                new LoadingIndicatorOnButton()
                    {
                        Button = new PrimaryButton(ServiceProvider)
                        {
                            VerticalOptions = LayoutOptions.End,
                            HorizontalOptions = LayoutOptions.Fill
                        }
                    }
                    .Bind(LoadingIndicatorOnButton.TextProperty,
                        nameof(NoWayPageViewModel.PrimaryActionButtonText))
                    .Bind(LoadingIndicatorOnButton.IsLoadingProperty,
                        nameof(NoWayPageViewModel.IsBusy))
                    .Bind(VisualElement.IsVisibleProperty,
                        nameof(NoWayPageViewModel.IsPrimaryActionButtonVisible))
                    .Bind(LoadingIndicatorOnButton.OnTapCommandProperty,
                        nameof(NoWayPageViewModel.PrimaryButtonCommand))
            }
        }.Row(1));

        Content = contentGridDescription;
    }

    /// <summary>
    /// This runs on every appearance, not only the first, so coming back to this page tracks
    /// another view.
    /// </summary>
    protected override void OnAppearing()
    {
        base.OnAppearing();
        // If the page type is null, or ToTrackViewName returns null, the fixed name
        // incident-unspecified is tracked instead.
        _tracker.TrackView(_pageType?.ToTrackViewName() ?? "incident-unspecified");
    }
}
