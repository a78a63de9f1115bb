/*
 * Builds the feedback sheet from its view model, stacked 8 units apart: a switch bound to
 * IsLocalLogSyncWithHubEnabled, a button bound to OpenLocalLogsCommand, a primary button bound to
 * StartFeedbackCommand, and a 60 by 15 spinner that is visible while IsSubmittingCaseBusy is true.
 * Every text is translated once, in the constructor. Bindings name view-model members, so renaming
 * those members silently breaks them.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using ReactiveUI.Maui;

namespace RenveRio.Mobile.Ui.Controls.Popups;

/// <summary>
/// Feedback sheet: the user chooses whether the log goes with the feedback as a diagnostics case,
/// may share the log files, and starts the feedback.
/// </summary>
public class AppFeedbackLogRequestorView : ReactiveContentView<AppFeedbackLogRequestorViewModel>
{
    /// <summary>
    /// The service provider supplies the translation service and is also passed on to the primary
    /// button.
    /// </summary>
    public AppFeedbackLogRequestorView(IServiceProvider serviceProvider, AppFeedbackLogRequestorViewModel viewModel)
    {
        ViewModel = viewModel;
        // GetRequiredService throws if no ITranslationService is registered.
        var translationService = serviceProvider.GetRequiredService<ITranslationService>();

        Content = new VerticalStackLayout
        {
            Padding = StyleConstants.ContentPadding,
            Spacing = 8,
            Children =
            {
                new SwitchView
                {
                    // Looked up once at construction, so a later change of language does not
                    // update these texts.
                    Title = translationService.Translate("LogPageTitle"),
                    Text = translationService.Translate("LogDescription")
                }
                .Bind(SwitchView.IsToggledProperty, nameof(ViewModel.IsLocalLogSyncWithHubEnabled)),

                new SecondaryButton
                {
                    Text = translationService.Translate("LogViewerPageTitle")
                }
                .Bind(Button.CommandProperty, nameof(ViewModel.OpenLocalLogsCommand)),

                new PrimaryButton(serviceProvider)
                {
                    Text = translationService.Translate("ContactButtonFeedback")
                }
                .Bind(Button.CommandProperty, nameof(ViewModel.StartFeedbackCommand)),

                new WaitSpinner(60, 15)
                    .Bind(IsVisibleProperty, nameof(ViewModel.IsSubmittingCaseBusy))
            }
        };
    }
}
