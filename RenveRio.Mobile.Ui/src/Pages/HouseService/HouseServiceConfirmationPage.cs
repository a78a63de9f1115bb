/*
 * Shows the success screen after a house-service order: a green circular icon, a title, an HTML
 * subtitle, an info box and two action buttons. The constructor builds a
 * HouseServiceConfirmationViewModel from the passed message and runs its LoadCommand. Only when
 * that load emits does it name the page for analytics from the loaded Service and record the view.
 * The layout is built in code at construction time. The info box text and both buttons are bound
 * by property name to InfoDescription, PrimaryCommand, SecondaryCommand and ButtonsEnabled, so the
 * view model controls what the user sees and can press.
 */
using System.Reactive;
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using Post.Mobile.Resources.Localization.Extensions;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.HouseService;
using ReactiveUI;

namespace RenveRio.Mobile.Ui.Pages.HouseService;

public class HouseServiceConfirmationPage : BaseHouseServicePage<HouseServiceConfirmationViewModel>
{

    /// <summary>
    /// The message is passed straight to the view model constructor and is not read here.
    /// </summary>
    public HouseServiceConfirmationPage(IServiceProvider serviceProvider, HouseServiceConfirmationViewModel.HouseServiceConfirmationMessage message) : base(serviceProvider)
    {
        ViewModel = new HouseServiceConfirmationViewModel(serviceProvider, message);
        // ReactiveCommand.Execute returns an observable that does the work only when subscribed,
        // so this Subscribe call is what starts the load. The analytics name is set inside the
        // callback, after the view model has its Service, and not in the constructor body.
        ViewModel.LoadCommand.Execute().Subscribe(_ =>
        {
            // When Service has no value the segment is empty, which gives the name
            // houseservice--confirmation-page with a double hyphen. Otherwise the value's ToString
            // text is lowercased and placed in the middle of the name.
            var service = ViewModel.Service.HasValue ? ViewModel.Service.ToString().ToLowerInvariant() : string.Empty;
            AnalyticsPageName = $"houseservice-{service}-confirmation-page";
            TrackView();
        });

        Title = TranslationService.Translate("HouseServiceConfirmationPageTitle");

        // Row 0 is Star, so the confirmation content takes the free height. Row 1 is Auto and
        // holds the buttons, whose stack also aligns to the end of its row.
        Content = new PostScrollView
        {
            Content = new Grid()
            {
                Padding = new Thickness(16),
                RowDefinitions = Rows.Define(Star, Auto),
                Children =
                {
                    new VerticalStackLayout
                    {
                        // A 100 by 100 border with an Ellipse stroke shape renders as a circle
                        // around the icon.
                        new Border
                        {
                            Margin = new Thickness(0,16,0,0),
                            StrokeShape = new Ellipse(),
                            HeightRequest = 100,
                            WidthRequest = 100,
                            BackgroundColor = AppColors.SignalSuccess,
                            HorizontalOptions = LayoutOptions.Center,
                            Padding = new Thickness(0),
                            Content = new PostIcon
                            {
                                Glyph = "N",
                                GlyphSize = 70,
                                GlyphColor = Colors.White
                            }
                        },
                        new Label
                        {
                            Style = LabelAppStyleSheet.TitleLargeLabelStyle,
                            Text = TranslationService.Translate("HouseServiceConfirmationTitle"),
                            HorizontalOptions = LayoutOptions.Center,
                            HorizontalTextAlignment = TextAlignment.Center
                        },
                        new Label
                        {
                            Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                            Text = TranslationService.Translate("HouseServiceConfirmationSubtitle"),
                            TextType = TextType.Html,
                            HorizontalOptions = LayoutOptions.Center,
                            HorizontalTextAlignment = TextAlignment.Center
                        },
                        new InfoView
                        {
                            Title = TranslationService.Translate("HouseServiceConfirmationInfoTitle"),
                            Glyph = "Œ",
                            InfoColor = AppColors.SignalInformation,
                            InfoColorDark = AppColors.SignalInformationDM
                        }.Bind(InfoView.SubTitleProperty, nameof(HouseServiceConfirmationViewModel.InfoDescription))
                    }.Row(0),

                    new VerticalStackLayout
                    {
                        VerticalOptions = LayoutOptions.End,
                        Children =
                        {
                            new SecondaryButton
                            {
                                // Both buttons share the ButtonsEnabled binding, so the view model
                                // enables or disables them together.
                                Text = TranslationService.Translate("HouseServiceConfirmationViewOrder")
                            }.Bind(Button.CommandProperty, nameof(HouseServiceConfirmationViewModel.SecondaryCommand))
                            .Bind(SecondaryButton.IsEnabledProperty, nameof(HouseServiceConfirmationViewModel.ButtonsEnabled)),
                            new PrimaryButton(ServiceProvider)
                            {
                                Text = TranslationService.Translate("HouseServiceConfirmationToOverview")
                            }.Bind(Button.CommandProperty, nameof(HouseServiceConfirmationViewModel.PrimaryCommand))
                            .Bind(PrimaryButton.IsEnabledProperty, nameof(HouseServiceConfirmationViewModel.ButtonsEnabled))
                        }
                    }.Row(1)
                }
            }
        };
    }
}
