/*
 * Builds a house service order details page in code with the Maui Markup fluent API, taking every
 * changing value from bindings to a HouseServiceSendViewModel made from the message passed in. The
 * constructor creates the view model and starts its load command. Each time that command emits,
 * the page sets an analytics name from the current service and records a view. It then sets the
 * page title and builds the layout once. On IsBusy the layout switches between a wait spinner and
 * a scrollable area. That area holds the order header, title, sub-texts, price, an info box and a
 * bottom action section that shows only while IsValid holds.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Layouts;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls;
using RenveRio.Mobile.ViewModel.Pages.HouseService;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using static RenveRio.Mobile.ViewModel.Pages.HouseService.HouseServiceSendViewModel;

namespace RenveRio.Mobile.Ui.Pages.HouseService;

/// <summary>
/// The generic argument ties the base page to HouseServiceSendViewModel, the type whose property
/// names the bindings below refer to through nameof.
/// </summary>
public class HouseServiceSendPage : BaseHouseServicePage<HouseServiceSendViewModel>
{
    /// <summary>
    /// The message is handed straight to the view model; the page itself keeps no reference to it.
    /// </summary>
    public HouseServiceSendPage(IServiceProvider serviceProvider, HouseServiceSendMessage message)
        : base(serviceProvider)
    {
        // The view model is created before the load command runs and before SetupPage builds the
        // layout, so it exists when the load callback and the layout code need it.
        this.ViewModel = new HouseServiceSendViewModel(serviceProvider, message);
        // The analytics name is built inside this callback, after the load result arrives, not at
        // construction time. CurrentService is read here rather than earlier. The callback runs
        // once per value the command emits, so a second emission would rebuild the name and track
        // the view again.
        this.ViewModel.LoadCommand.Execute().Subscribe(_ =>
        {
            // A null CurrentService turns into an empty string, not an exception. For example, a
            // service whose ToString gives "Abc" yields "abc". A null service yields an empty
            // segment, so the name becomes "houseservice--details-page".
            var currentService = this.ViewModel.CurrentService?.ToString().ToLowerInvariant() ?? string.Empty;
            // The name has a fixed prefix and suffix around the lowercased service name. For
            // example, "abc" becomes "houseservice-abc-details-page".
            this.AnalyticsPageName = "houseservice-" + currentService + "-details-page";
            // The name is assigned first, so it is already set when TrackView runs.
            this.TrackView();
        });

        // The title is translated once, here, and is not bound. A later change of translation does
        // not update it unless the page is built again.
        this.Title = TranslationService.Translate("HouseServiceSendPageTitle");
        // The layout is built synchronously in the constructor and may exist before the load
        // command has produced anything. Until then, the bindings show whatever the view model's
        // properties hold when they are first read.
        this.SetupPage();
    }

    /// <summary>
    /// Builds the whole visual tree in one expression and makes it the page content. Nothing here
    /// reads the view model directly. Every dynamic value is a binding with only a property path,
    /// so it resolves against the binding context the elements inherit.
    /// </summary>
    private void SetupPage()
    {
        // The spinner and the scroll view bind visibility to the same IsBusy property, one
        // directly and one through InvertedBoolConverter. As a result, exactly one of them is
        // visible whenever IsBusy is true or false.
        var mainLayout = new Grid()
        {
            new WaitSpinner(150f, 40f)
            {
                // The spinner always animates. It is shown or hidden only through its IsBusy
                // visibility binding, not by starting and stopping it.
                IsRunning = true,
                VerticalOptions = LayoutOptions.Start,
            }
            .Row(1)
            .Bind(IsVisibleProperty, nameof(BaseHouseServicePageViewModel.IsBusy)),
            new ScrollView()
            {
                Content = new Grid
                {
                    RowSpacing = 0,
                    ColumnSpacing = 0,
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    RowDefinitions = Rows.Define(
                        Star,
                        Auto),
                    Children =
                    {
                        new VerticalStackLayout
                        {
                            // The top section sits in the star row above the action area, with a
                            // themed background of light grey or Black80. Its sub-text list is a
                            // BindableLayout that creates one stack per SubTexts item. Within each
                            // item, the title and subtitle labels hide when their text is null or
                            // empty. The separator, price row and info box use the whitespace
                            // variant of the converter, so a price of "   " hides both the
                            // separator and the price row. The price caption is static translated
                            // text, and only the amount is bound.
                            VerticalOptions = LayoutOptions.Fill,
                            Padding = new Thickness(16),
                            Children =
                            {
                                new Grid
                                {
                                    // Two equal star columns split the header: order number on the
                                    // left, creation date right-aligned with End(). Each value
                                    // goes into a translated format string through stringFormat.
                                    // For example, a format of "Order {0}" with OrderId 42 shows
                                    // "Order 42". The order label hides only when OrderId is null
                                    // or empty, while the date label's visibility follows IsValid,
                                    // not CreatedAt.
                                    ColumnDefinitions = Columns.Define(
                                        Star,
                                        Star),
                                    Children =
                                    {
                                        new Label()
                                            .Style(LabelAppStyleSheet.BodyMediumLabelDisabledStyle)
                                            .Column(0)
                                            .Bind(
                                                Label.TextProperty,
                                                nameof(HouseServiceSendViewModel.OrderId),
                                                stringFormat: TranslationService.Translate("HouseServiceSendOrderTitle"))
                                            .Bind(
                                                IsVisibleProperty,
                                                nameof(HouseServiceSendViewModel.OrderId),
                                                converter: new IsStringNotNullOrEmptyConverter()),
                                        new Label()
                                            .End()
                                            .Style(LabelAppStyleSheet.BodyMediumLabelDisabledStyle)
                                            .Column(1)
                                            .Bind(
                                                Label.TextProperty,
                                                nameof(HouseServiceSendViewModel.CreatedAt),
                                                stringFormat: TranslationService.Translate("HouseServiceSendOrderedAt"))
                                            .Bind(
                                                IsVisibleProperty,
                                                nameof(HouseServiceSendViewModel.IsValid))
                                    },

                                },
                                new Label()
                                    .Style(LabelAppStyleSheet.TitleLargeLabelStyle)
                                    .Bind(
                                        Label.TextProperty,
                                        nameof(HouseServiceSendViewModel.OrderTitle)),
                                new VerticalStackLayout()
                                {
                                    Spacing = 8,
                                }
                                .Bind(
                                    BindableLayout.ItemsSourceProperty,
                                    nameof(HouseServiceSendViewModel.SubTexts))
                                .ItemTemplate(new DataTemplate(() => new VerticalStackLayout()
                                {
                                    Spacing = 4,
                                    Children =
                                    {
                                        new Label()
                                            .Style(LabelAppStyleSheet.LabelLargeLabelStyle)
                                            .Bind(
                                                Label.TextProperty,
                                                nameof(SubText.Title))
                                            .Bind(
                                                IsVisibleProperty,
                                                nameof(SubText.Title),
                                                converter: new IsStringNotNullOrEmptyConverter()),
                                        new Label()
                                            .Style(LabelAppStyleSheet.BodyMediumLabelStyle)
                                            .Bind(
                                                Label.TextProperty,
                                                nameof(SubText.Subtitle))
                                            .Bind(
                                                IsVisibleProperty,
                                                nameof(SubText.Subtitle),
                                                converter: new IsStringNotNullOrEmptyConverter()),
                                    }
                                })),
                                new Separator()
                                    .Margin(0, 8)
                                    .Bind(
                                        IsVisibleProperty,
                                        nameof(HouseServiceSendViewModel.Price),
                                        converter: new IsStringNotNullOrWhiteSpaceConverter()),
                                new Grid
                                {
                                    ColumnDefinitions = Columns.Define(
                                        Star,
                                        Auto),
                                    Children =
                                    {
                                        new Label()
                                            .Style(LabelAppStyleSheet.LabelLargeLabelStyle)
                                            .Column(0)
                                            .Text(TranslationService.Translate("HouseServiceSendPrice")),
                                        new Label()
                                            .Style(LabelAppStyleSheet.LabelLargeLabelStyle)
                                            .Column(1)
                                            .Bind(
                                                Label.TextProperty,
                                                nameof(HouseServiceSendViewModel.Price)),
                                    }
                                }
                                .Bind(
                                    IsVisibleProperty,
                                    nameof(HouseServiceSendViewModel.Price),
                                    converter: new IsStringNotNullOrWhiteSpaceConverter()),
                                new InfoView
                                {
                                    Margin = new Thickness(0, 16),
                                    Glyph = "o",
                                    InfoColor = AppColors.SignalInformation,
                                    InfoColorDark = AppColors.SignalInformationDM,
                                }
                                .Bind(
                                    InfoView.SubTitleProperty,
                                    nameof(HouseServiceSendViewModel.InfoDescription))
                                .Bind(
                                    IsVisibleProperty,
                                    nameof(HouseServiceSendViewModel.InfoDescription),
                                    converter: new IsStringNotNullOrWhiteSpaceConverter()),
                            }
                        }.Row(0)
                        .AppThemeColorBinding(VisualElement.BackgroundColorProperty, AppColors.LightGrey, AppColors.Black80),

                        new Grid
                        {
                            VerticalOptions = LayoutOptions.End,
                            RowDefinitions = Rows.Define(
                                Auto,
                                Star),
                            Children =
                            {
                                new Separator().Row(0),
                                new VerticalStackLayout
                                {
                                    Children =
                                    {
                                        new Grid
                                        {
                                            // The next-step block has an Auto column for the icon,
                                            // sized to the icon itself, and a Star column that
                                            // gives the text all remaining width. A 16 margin
                                            // matches the padding of the upper section.
                                            Margin = new Thickness(16),
                                            VerticalOptions = LayoutOptions.Start,
                                            RowDefinitions = Rows.Define(Auto),
                                            ColumnDefinitions = Columns.Define(
                                                Auto,
                                                Star),
                                            Children =
                                            {
                                                new PostIcon
                                                {
                                                    // The glyph is drawn at size 60, with Black40 in the
                                                    // light theme and Black20 in the dark theme. It is
                                                    // placed without a column, so it stays in column 0
                                                    // next to the text stack in column 1.
                                                    Glyph = "Ľ",
                                                    GlyphSize = 60,
                                                    GlyphColor = AppColors.Black40,
                                                    GlyphColorDark = AppColors.Black20,
                                                },
                                                new VerticalStackLayout
                                                {
                                                    Margin = new Thickness(16, 0, 0, 0),
                                                    Spacing = 0,
                                                    Children =
                                                    {
                                                        new Label
                                                        {
                                                            // The heading is fixed translated text. The two
                                                            // description labels below it are bound to the view
                                                            // model, and the second gets an 8-unit top margin to
                                                            // separate the paragraphs.
                                                            Text = TranslationService.Translate("HouseServiceSendNextStepTitle")
                                                        }.Style(LabelAppStyleSheet.TitleSmallLabelStyle),
                                                        new Label()
                                                            .Style(LabelAppStyleSheet.BodyMediumLabelStyle)
                                                            .Bind(
                                                                Label.TextProperty,
                                                                nameof(HouseServiceSendViewModel.NextStepDescription1)),
                                                        new Label
                                                        {
                                                            Margin = new Thickness(0, 8, 0, 0),
                                                        }.Style(LabelAppStyleSheet.BodyMediumLabelStyle)
                                                        .Bind(
                                                            Label.TextProperty,
                                                            nameof(HouseServiceSendViewModel.NextStepDescription2))
                                                    }
                                                }.Row(0).Column(1),
                                            }
                                        },
                                        new VerticalStackLayout
                                        {
                                            Margin = new Thickness(16),
                                            Children =
                                            {
                                                new LoadingIndicatorOnButton
                                                {
                                                    // The cancel control wraps a SecondaryButton.
                                                    // ShowSecondaryButton controls whether it is
                                                    // visible, SecondaryButtonCommand runs on tap, and
                                                    // IsAbortingBusy drives its loading state. The close
                                                    // button below binds to PrimaryButtonCommand and
                                                    // ShowPrimaryButton. The two sit in one vertical
                                                    // stack, so when both are visible cancel appears
                                                    // above close. The whole bottom grid is hidden
                                                    // unless IsValid is true.
                                                    Button = new SecondaryButton(),
                                                    Text = TranslationService.Translate("HouseServiceSendCancelOrderText")
                                                }
                                                .Bind(IsVisibleProperty, nameof(HouseServiceSendViewModel.ShowSecondaryButton))
                                                .Bind(LoadingIndicatorOnButton.OnTapCommandProperty, nameof(HouseServiceSendViewModel.SecondaryButtonCommand))
                                                .Bind(LoadingIndicatorOnButton.IsLoadingProperty, nameof(HouseServiceSendViewModel.IsAbortingBusy)),
                                                new PrimaryButton(ServiceProvider)
                                                {
                                                    Text = TranslationService.Translate("HouseServiceSendClose"),
                                                }
                                                .Bind(Button.CommandProperty, nameof(HouseServiceSendViewModel.PrimaryButtonCommand))
                                                .Bind(IsVisibleProperty, nameof(HouseServiceSendViewModel.ShowPrimaryButton)),
                                            }
                                        },
                                    }
                                }
                                .Row(1)
                            }
                        }
                        .Row(1)
                        .AppThemeColorBinding(VisualElement.BackgroundColorProperty, AppColors.White, AppColors.Black)
                        .Bind(IsVisibleProperty, nameof(HouseServiceSendViewModel.IsValid))
                    }
                }
            }.Bind(IsVisibleProperty, nameof(BaseHouseServicePageViewModel.IsBusy), converter: new InvertedBoolConverter())
        };

        // Content is assigned once. Later changes reach the screen only through the bindings set
        // up above, never by rebuilding the tree.
        this.Content = mainLayout;
    }
}
