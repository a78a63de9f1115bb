/*
 * Builds, in C# markup, the page for a letter order paid with a franking code, and ties its
 * dynamic text and visibility to a McsLetterSendViewModel made from the incoming McsMessage. The
 * constructor first creates the view model and starts its load command, then builds the layout. A
 * spinner shows while IsLoadingBusy is true, and a three-row grid shows once it is false. Row 0
 * holds the order details and price. Row 1 holds either an expired-order panel with a reorder
 * button or, when IsValid is true, the three franking code lines over a stamp border, followed by
 * instructions. Row 2 holds a close button that ShowClose controls. After the tree exists, a
 * spoken description built from the code lines is bound onto the code block.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Converters;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Resources.Styles;
using StyleSheets = RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Pages.MobileCodeService;

/// <summary>
/// Uses ViewModel, TranslationService and ServiceProvider from the generic base page, typed to this
/// page's view model, so the bindings below can name view-model properties with nameof.
/// </summary>
public class McsLetterSendPage : BaseMcsPage<McsLetterSendViewModel>
{
    /// <summary>
    /// The message is handed only to the view model; the page itself keeps no reference to it.
    /// </summary>
    public McsLetterSendPage(IServiceProvider serviceProvider, McsMessage message) : base(serviceProvider)
    {
        // The view model is created before anything else so that loading can begin before the
        // controls are built.
        ViewModel = new McsLetterSendViewModel(serviceProvider, message);
        // The empty Subscribe starts the command without handling what it emits here; the page
        // keeps showing the spinner until the view model reports IsLoadingBusy as false.
        ViewModel.LoadCommand.Execute().Subscribe();
        // The title is translated once, when the page is built, and is not bound, so it stays as
        // resolved at that moment.
        Title = TranslationService.Translate("McsLetterSendPageTitle");

        // The spinner and the main grid sit in the same single cell of the outer grid. One binds
        // IsVisible to IsLoadingBusy and the other to its inverse, so only one of them is shown at
        // a time.
        Content = new PostScrollView
        {
            Content = new Grid
            {
                new WaitSpinner(imageSize: 150, containerSize: 40)
                {
                    // The spinner is left running permanently, and only its visibility binding
                    // hides it once loading ends.
                    IsRunning = true,
                    VerticalOptions = LayoutOptions.Start,
                }
                .Bind(IsVisibleProperty, nameof(ViewModel.IsLoadingBusy)),

                new Grid()
                {
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    RowSpacing = 0,
                    ColumnSpacing = 0,

                    RowDefinitions = Rows.Define(
                        Auto,
                        Star,
                        Auto),

                    Children = {
                    new VerticalStackLayout
                    {
                        // The header block in row 0 formats order id, valid-from and valid-to
                        // through translated format strings, so each translation must supply the
                        // placeholder for the bound value. The valid-until line shows only while
                        // IsValid is true. The second price label's fixed Text is replaced by the
                        // Price binding.
                        Padding = new Thickness(16),

                        Children = {
                        new Grid
                        {
                            // Two equal star columns split the width evenly, with the order id on
                            // the left and the end-aligned ordered-at date on the right.
                            ColumnDefinitions = Columns.Define(Star, Star),

                            Children = {
                            new Label { Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelDisabledStyle }
                                .Column(0)
                                .Bind(Label.TextProperty, nameof(ViewModel.OrderId),
                                    stringFormat: TranslationService.Translate("McsLetterSendOrderTitle")),

                            new Label { Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelDisabledStyle, HorizontalOptions = LayoutOptions.End }
                                .Column(1)
                                .Bind(Label.TextProperty, nameof(ViewModel.ValidFrom),
                                    stringFormat: TranslationService.Translate("McsLetterSendOrderedAt")),
                            },
                        },

                        new Label { Style = StyleSheets.LabelAppStyleSheet.TitleLargeLabelStyle }
                            .Bind(Label.TextProperty, nameof(ViewModel.OrderTitle)),

                        new Label { Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle }
                            .Bind(Label.TextProperty, nameof(ViewModel.OrderSubTitle)),

                        new Label { Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle, Margin = new Thickness(0, 8, 0, 0) }
                            .Bind(Label.IsVisibleProperty, nameof(ViewModel.IsValid))
                            .Bind(Label.TextProperty, nameof(ViewModel.ValidTo),
                                stringFormat: TranslationService.Translate("McsLetterSendValidUntil")),

                        new Separator()
                            .Margin(new Thickness(0, 8)),

                        new Grid
                        {
                            ColumnDefinitions = Columns.Define(Star, Auto),

                            Children = {
                            new Label { Style = StyleSheets.LabelAppStyleSheet.LabelLargeLabelStyle, Text = TranslationService.Translate("McsParcelSendPrice") }
                                .Column(0),

                            new Label { Style = StyleSheets.LabelAppStyleSheet.LabelLargeLabelStyle, Text = TranslationService.Translate("McsParcelSendPrice") }
                                .Column(1)
                                .Bind(Label.TextProperty, nameof(ViewModel.Price)),
                            },
                        },
                        new Label { Text = TranslationService.Translate("McsParcelSendPriceDescription"), Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelDisabledStyle },
                        },
                    }
                    .Row(0)
                    .AppThemeColorBinding(BackgroundColorProperty,
                        AppColors.LightGrey,
                        AppColors.Black80),

                    new Grid
                    {
                        Padding = new Thickness(16, 8),
                        VerticalOptions = LayoutOptions.Fill,
                        RowSpacing = 0,
                        ColumnSpacing = 0,

                        RowDefinitions = Rows.Define(Auto, Star),

                        Children = {
                        new Border
                        {
                            // This banner and the reorder button belong to the expired panel,
                            // which shares row 1 with the valid panel. IsValid drives both panels,
                            // once inverted, so exactly one of them is visible. The button raises
                            // ReorderCommand. The fixed 40 height with a corner radius of 20
                            // yields fully rounded ends, and long text is cut at the tail.
                            BackgroundColor = AppColors.SignalInformation,
                            HeightRequest = 40,
                            HorizontalOptions = LayoutOptions.Fill,

                            StrokeShape = new RoundRectangle
                            {
                                CornerRadius = 20
                            },

                            Margin = new Thickness(0),
                            Padding = new Thickness(0),

                            Content = new Label
                            {
                                Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle,
                                LineBreakMode = LineBreakMode.TailTruncation,
                                HorizontalOptions = LayoutOptions.Fill,
                                VerticalOptions = LayoutOptions.Center,
                                HorizontalTextAlignment = TextAlignment.Center,
                                Padding = new Thickness(8, 4),
                                Margin = new Thickness(0),
                                Text = TranslationService.Translate("McsOrderExpiredLetter"),
                                TextColor = AppColors.Black,
                            },
                        }
                        .Row(0),

                        new PrimaryButton(ServiceProvider)
                        {
                            Text = TranslationService.Translate("McsExpiredLetterNewOrder"),
                            HeightRequest = 40,
                            HorizontalOptions = LayoutOptions.Fill,
                            VerticalOptions = LayoutOptions.End,
                        }
                        .Row(1)
                        .Bind(Button.CommandProperty, nameof(ViewModel.ReorderCommand)),
                        },
                    }
                    .Row(1)
                    .Bind(IsVisibleProperty, nameof(ViewModel.IsValid), converter: new InvertedBoolConverter())
                    .AppThemeColorBinding(BackgroundColorProperty,
                        AppColors.LightGrey,
                        AppColors.Black80),

                    new VerticalStackLayout
                    {
                        VerticalOptions = LayoutOptions.Fill,

                        Children = {
                        new Separator(),

                        new VerticalStackLayout
                        {
                            Padding = new Thickness(16),

                            Children = {
                            new Grid
                            {
                                // The stamp border image and the code stack are both placed in row
                                // 0, column 0 and centered, so the code lines are drawn on top of
                                // the 176 by 204 border. The Auto second row holds nothing.
                                RowDefinitions = Rows.Define(Star, Auto),
                                ColumnDefinitions = Columns.Define(Star),

                                Children = {
                                new Image
                                {
                                    // A plain string source is converted to an image source by
                                    // name, so a bundled image with this name must exist for the
                                    // border to appear.
                                    Source = "mcsstampborder",
                                    HeightRequest = 204,
                                    WidthRequest = 176
                                }
                                .Row(0)
                                .Column(0)
                                .Center(),

                                new VerticalStackLayout
                                {
                                    HorizontalOptions = LayoutOptions.Center,
                                    Children = {
                                    new Label
                                    {
                                        // All three code lines share the bound
                                        // FrankingCharacterSpacing and a font size of 34. Their
                                        // margins differ only vertically: 4 below the first line
                                        // and 4 above the third, which sets the middle line apart.
                                        // Each keeps a 4-unit left inset.
                                        Style = StyleSheets.LabelAppStyleSheet.LabelLargeLabelStyle,
                                        FontSize = 34,
                                        Margin = new Thickness(4, 0, 0, 4)
                                    }
                                    .Bind(Label.TextProperty, nameof(ViewModel.FrankingCodeLine1))
                                    .Bind(Label.CharacterSpacingProperty, nameof(ViewModel.FrankingCharacterSpacing)),

                                    new Label
                                    {
                                        Style = StyleSheets.LabelAppStyleSheet.LabelLargeLabelStyle,
                                        FontSize = 34,
                                        Margin = new Thickness(4, 0, 0, 0)
                                    }
                                    .Bind(Label.TextProperty, nameof(ViewModel.FrankingCodeLine2))
                                    .Bind(Label.CharacterSpacingProperty, nameof(ViewModel.FrankingCharacterSpacing)),

                                    new Label
                                    {
                                        Style = StyleSheets.LabelAppStyleSheet.LabelLargeLabelStyle,
                                        FontSize = 34,
                                        Margin = new Thickness(4, 4, 0, 0)
                                    }
                                    .Bind(Label.TextProperty, nameof(ViewModel.FrankingCodeLine3))
                                    .Bind(Label.CharacterSpacingProperty, nameof(ViewModel.FrankingCharacterSpacing))
                                    },
                                }
                                .Row(0)
                                .Column(0)
                                .Center()
                                .Assign(out var frankingCodeLabel),
                                },
                            }
                            },
                        },

                        new VerticalStackLayout
                        {
                            Padding = new Thickness(16),
                            HorizontalOptions = LayoutOptions.Fill,
                            VerticalOptions = LayoutOptions.Fill,

                            Children = {
                            new Grid
                            {
                                // In the instruction grid, the stamp icon spans all three rows of
                                // column 0, while the title and subtitle sit in rows 1 and 2 of
                                // column 1. The empty Auto row 0 therefore collapses and the text
                                // starts at the top. The icon file switches between light and dark
                                // themes through an app-theme binding.
                                HorizontalOptions = LayoutOptions.Fill,
                                VerticalOptions = LayoutOptions.Start,

                                RowDefinitions = Rows.Define(Auto, Star, Auto),
                                ColumnDefinitions = Columns.Define(Auto, Star),

                                Children = {
                                new Image
                                {
                                    // The icon requests 64 by 61, and the Auto first column sizes
                                    // to that width, so the text column takes the remaining space.
                                    WidthRequest = 64,
                                    HeightRequest = 61,
                                    HorizontalOptions = LayoutOptions.Fill,
                                    VerticalOptions = LayoutOptions.Fill,
                                }
                                .Row(0)
                                .RowSpan(3)
                                .Column(0)
                                .AppThemeBinding(Image.SourceProperty, ImageSource.FromFile("mcsstamp"), ImageSource.FromFile("mcsstamp_dark")),

                        new Label { Text = TranslationService.Translate("MscLetterSendManualTitle"), Style = StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle, Margin = new Thickness(8, 0, 0, 0) }
                            .Row(1)
                            .Column(1),

                        new Label { Text = TranslationService.Translate("MscLetterSendManualSubTitle"), Style = StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle, Margin = new Thickness(8, 0, 0, 8) }
                            .Row(2)
                            .Column(1),

                                },
                            }
                            },
                        },

                        },
                    }
                    .Row(1)
                    .Bind(IsVisibleProperty, nameof(ViewModel.IsValid))
                    .AppThemeColorBinding(BackgroundColorProperty, AppColors.White, AppColors.Black),

                    new SecondaryButton()
                    {
                        Margin = new Thickness(16, 8),
                        VerticalOptions = LayoutOptions.End,
                        Text = TranslationService.Translate("McsClose"),
                        HeightRequest = 40,
                        HorizontalOptions = LayoutOptions.Fill
                    }
                    .Row(2)
                    .Bind(Button.CommandProperty, nameof(ViewModel.CloseCommand))
                    .Bind(IsVisibleProperty, nameof(ViewModel.ShowClose)),

                    },
                }
                .Bind(IsVisibleProperty, nameof(ViewModel.IsLoadingBusy), converter: new InvertedBoolConverter())
            }
        };

        // This binding is set after the initializer because frankingCodeLabel, which is the code
        // stack captured by Assign, only exists once the whole tree has been built. The
        // MultiBinding has no explicit source, so it resolves the three lines against the stack's
        // binding context. StringFormat appends "{0} {1} {2}" to the translated prefix; for
        // example, lines "AB", "CD" and "EF" produce the prefix followed by "AB CD EF". Screen
        // readers then announce this text for the whole code block.
        frankingCodeLabel.SetBinding(SemanticProperties.DescriptionProperty, new MultiBinding
        {
            Bindings = new Collection<BindingBase>
            {
                new Binding(nameof(ViewModel.FrankingCodeLine1)),
                new Binding(nameof(ViewModel.FrankingCodeLine2)),
                new Binding(nameof(ViewModel.FrankingCodeLine3)),
            },
            StringFormat = TranslationService.Translate("A11YMcsFrankingCode") + "{0} {1} {2}",
        });
    }
}
