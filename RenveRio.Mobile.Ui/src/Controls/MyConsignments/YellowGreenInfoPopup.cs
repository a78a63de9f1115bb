/*
 * Popup content showing an icon, a translated description and a next button. The button's command
 * is bound by name to NextCommand on the view model. The view creates that view model itself from
 * the service provider instead of receiving one.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using Mopups.Pages;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls.MyConsignments;
using ReactiveUI.Maui;

namespace RenveRio.Mobile.Ui.Controls.MyConsignments;

public class YellowGreenInfoPopup : ReactiveContentView<YellowGreenInfoPopupViewModel>
{
    private readonly ITranslationService _translationService;

    public YellowGreenInfoPopup(IServiceProvider serviceProvider)
    {
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        // The view model is built here rather than injected, so each popup instance gets its own
        // and shares no state with other popups.
        ViewModel = new YellowGreenInfoPopupViewModel(serviceProvider);

        // A single vertical stack holds the icon, the centred description, and then the button,
        // whose 16 top margin separates it from the text.
        var verticalStackLayout = new VerticalStackLayout
        {
            Margin = new Thickness(16),
            Children =
            {
                new PostIcon
                {
                    Margin = new Thickness(0, 0, 0, 0),
                    Glyph = Icons.Icons.YearBear,
                    GlyphSize = 40.0
                },
                new Label
                {
                    Text = _translationService.Translate("MyConsignmentDetailsYellowGreenInfoDescription"),
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                    HorizontalTextAlignment = TextAlignment.Center
                },
                new PostIconPrimaryButton()
                {
                    Margin = new Thickness(0, 16, 0, 0),
                    Text = _translationService.Translate("MyConsignmentDetailsYellowGreenNext"),
                    Glyph = Icons.Icons.ArrowRight
                }.Bind(PostIconPrimaryButton.CommandProperty, nameof(YellowGreenInfoPopupViewModel.NextCommand))
            }
        };

        Content = verticalStackLayout;
    }
}
