/*
 * Shows a closing confirmation for a damage case: a round green badge with a white icon, a success
 * title, two description texts and a button bound to OpenHomeCommand. All texts come from the
 * translation service. The page is built entirely in the constructor and has no inputs or
 * validation. It also binds no values other than the button's command.
 */
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Pages.DamageCase.Base;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.DamageCase;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.DamageCase;

/// <summary>
/// Uses the same generic base page as the other damage case steps, typed to the confirmation view
/// model.
/// </summary>
public class DamageCaseConfirmationPage : BaseDamageCasePage<DamageCaseConfirmationViewModel>
{
    public DamageCaseConfirmationPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // The view model is only resolved here. Unlike the compensation step, no load command is
        // executed, because the page shows fixed texts.
        this.ViewModel = serviceProvider.GetRequiredService<DamageCaseConfirmationViewModel>();
        // The title is a fixed translated text, set once in the constructor.
        this.Title = TranslationService.Translate("DamageCaseConfirmationTitle");

        // The grid padding of 16 plus the inner stack padding of 16 insets the texts by 32 from
        // the edges, while the home button sits only 16 in. The button has a zero margin and is
        // aligned to the end of the auto row. Its Command binds to OpenHomeCommand through the
        // binding context.
        this.Content = new Grid
        {
            Padding = 16,
            RowDefinitions = Rows.Define(
                Star,
                Auto),
            Children =
            {
                new PostScrollView()
                {
                    // Stacks the badge, title and descriptions with a spacing of 16.
                    Content = new VerticalStackLayout
                    {
                        Padding = 16,
                        Spacing = 16,
                        Children =
                        {
                            new Border
                            {
                                // A 50 by 50 border with a corner radius of 25, half its size,
                                // renders as a circle. Zero padding leaves the full area to the
                                // icon, whose glyph is white in both light and dark themes.
                                BackgroundColor = AppColors.SignalSuccess,
                                HeightRequest = 50,
                                WidthRequest = 50,
                                HorizontalOptions = LayoutOptions.Center,
                                Padding = new Thickness(0),
                                StrokeShape = new RoundRectangle
                                {
                                    CornerRadius = 25,
                                },
                                Content = new PostIcon()
                                {
                                    Glyph = "N",
                                    GlyphColor = Colors.White,
                                    GlyphColorDark = Colors.White,
                                    GlyphSize = 20,
                                }
                            },
                            new Label
                            {
                                Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                                HorizontalTextAlignment = TextAlignment.Center,
                                Text = TranslationService.Translate("DamageCaseConfirmationSuccessTitle"),
                            },
                            new Label
                            {
                                Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                HorizontalTextAlignment = TextAlignment.Center,
                                Text = TranslationService.Translate("DamageCaseConfirmationDescription1"),
                            },
                            new Label
                            {
                                Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                HorizontalTextAlignment = TextAlignment.Center,
                                Text = TranslationService.Translate("DamageCaseConfirmationDescription2"),
                            }
                        }
                    }
                }.Row(0),
                new PrimaryButton(ServiceProvider)
                {
                    Text = TranslationService.Translate("DamageCaseConfirmationHomeButtonText"),
                    Margin = new Thickness(0),
                    VerticalOptions = LayoutOptions.End
                }
                    .Bind(Button.CommandProperty, nameof(ViewModel.OpenHomeCommand))
                    .Row(1)
            }
        };
    }
}
