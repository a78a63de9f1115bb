/*
 * Builds a settings screen that explains logging, lets the user switch it on or off, and offers a
 * feedback button. The constructor assigns the view model before it builds the layout. Static
 * texts are translated once at construction. The thank-you text, the switch state and the button
 * command come from bindings to LogViewModel properties.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.Settings;

// ReSharper disable once CheckNamespace
namespace RenveRio.Mobile.Ui.Pages.Settings;

public class LogPage : BasePage<LogViewModel>
{
    public LogPage(IServiceProvider serviceProvider)
        : base(serviceProvider)
    {
        // The view model is created directly from the same service provider the base page
        // received, not resolved from the container.
        ViewModel = new(ServiceProvider);

        SetupLayout();
    }

    private void SetupLayout()
    {
        // The title is assigned as a plain translated string, not a binding, so it keeps the
        // language active at construction.
        Title = TranslationService.Translate("LogPageTitle");

        // The ScrollView keeps the description and manual text readable when they are taller than
        // the screen. Because the switch binding is two-way, toggling it writes IsLogEnabled back
        // to the view model, and changes to that property move the switch.
        Content = new ScrollView
        {
            Padding = new(16),
            Content = new VerticalStackLayout
            {
                new Label
                {
                    // Each static label pairs a translation key with a shared style; only the
                    // manual text below is rendered as HTML.
                    Text = TranslationService.Translate("LogDescription"),
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                    Margin = new(0, 0, 0, 8),
                },
                new Label
                {
                    Text = TranslationService.Translate("LogManualTitle"),
                    Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                },
                new Label
                {
                    Text = TranslationService.Translate("LogManual"),
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                    TextType = TextType.Html,
                },
                new Label
                {
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                }
                    .Bind(Label.TextProperty, nameof(LogViewModel.ThankYouText)),
                new RenveRio.Mobile.Ui.Controls.InputForms.SwitchView
                {
                    Padding = new(0, 8),
                    TextStyle = LabelAppStyleSheet.TitleMediumLabelStyle,
                    Text = TranslationService.Translate("LogSwitch"),
                    Margin = new(0, 8),
                }
                    .Bind(
                        RenveRio.Mobile.Ui.Controls.InputForms.SwitchView.IsToggledProperty,
                        nameof(LogViewModel.IsLogEnabled),
                        BindingMode.TwoWay),
                new RenveRio.Mobile.Ui.Controls.Buttons.PrimaryButton(ServiceProvider)
                {
                    Text = TranslationService.Translate("ContactButtonFeedback"),
                }
                    .Bind(Button.CommandProperty, nameof(LogViewModel.OpenFeedbackCommand)),
            },
        };
    }
}
