/*
 * Shared base for the damage-case wizard pages. It resolves IDamageCaseServiceModel once and
 * exposes it to subclasses. It also handles closing the wizard after a confirmation and showing a
 * modal error page. NavigateToNext refreshes the report, notifies the overview and goes back, then
 * uses GetPageKey to open the first step whose input is incomplete. OpenPhoneApp and OpenMailApp
 * open the platform dialer or mail composer for the support contact, which comes from
 * translations, and show an alert when the platform cannot do this.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel.Communication;
using Polly.CircuitBreaker;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.DamageCase;
using RenveRio.Mobile.ViewModel.Messages;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using CommunityToolkit.Mvvm.Messaging;

namespace RenveRio.Mobile.ViewModel.Pages.DamageCase.Base;

public class BaseDamageCaseViewModel : BaseViewModel
{
    protected readonly IDamageCaseServiceModel DamageCaseServiceModel;

    public BaseDamageCaseViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        DamageCaseServiceModel = serviceProvider.GetRequiredService<IDamageCaseServiceModel>();
        // Subclass constructors run after this one, so they can replace this default.
        NavigationButtonGlyph = "G";
    }

    protected override async Task NavigationButtonClicked()
    {
        // The result is true only when the user taps the translated "Ok" button; on "Cancel"
        // nothing is cleared and the page stays.
        var confirmationAction = await DialogService.DisplayAlert(this.TranslationService.Translate("DamageCaseCloseWarningTitle"),
            this.TranslationService.Translate("DamageCaseCloseWarningDescription"),
            this.TranslationService.Translate("Ok"), this.TranslationService.Translate("Cancel"));

        if (confirmationAction)
        {
            // Both stored requests are cleared before navigating to root, and only after the user
            // confirms.
            DamageCaseServiceModel.ClearCurrentPreRequest();
            DamageCaseServiceModel.ClearCurrentRequest();

            await NavigateToRoot();
        }
    }

    /// <summary>
    /// Clears the same state as a confirmed close, then opens the error modal. Its primary action
    /// returns to root.
    /// </summary>
    protected async Task NavigateToGeneralError()
    {
        DamageCaseServiceModel.ClearCurrentPreRequest();
        DamageCaseServiceModel.ClearCurrentRequest();

        await DisplayErrorPage(DamageCaseErrorPageType.ERROR,
            DamageCaseErrorGlyphType.ERROR,
            this.TranslationService.Translate("DamageCaseErrorPageTitle"),
            this.TranslationService.Translate("DamageCaseErrorTitle"),
            this.TranslationService.Translate("DamageCaseErrorDescription"),
            async () => await NavigateToRoot());
    }
    
    /// <summary>
    /// Wraps the texts into a DamageCasePageMessage with the key "error" and opens it as a modal on
    /// the "damage-case" route. The secondary label is always the translated cancel-back-to-start
    /// text.
    /// </summary>
    private async Task DisplayErrorPage(
        DamageCaseErrorPageType pageType,
        DamageCaseErrorGlyphType glyphType,
        string pageTitle,
        string actionTitle,
        string? actionDescription,
        Action primaryAction)
    {
        await OpenModal("damage-case",
            new DamageCasePageMessage("error",
                new DamageCaseErrorPageMessage(pageType,
                    glyphType,
                    pageTitle,
                    actionTitle,
                    primaryAction,
                    this.TranslationService.Translate("DamageCaseCancelBackToStart"),
                    null,
                    null,
                    actionDescription)));
    }
    
    /// <summary>
    /// The order matters. The report is fetched first so that InputState is current when GetPageKey
    /// reads it. The overview is synced, the current page is popped, and only then is the next step
    /// pushed.
    /// </summary>
    protected async Task NavigateToNext()
    {
        await DamageCaseServiceModel.GetCurrentReport();
        
        // Unlike the document upload and delete, this message is built without the true argument.
        _ = ServiceProvider.GetRequiredService<IMessenger>().Send(new SyncDamageCaseOverviewMessage());
        
        await NavigateBack();
        
        var pageToNavigateTo = GetPageKey(DamageCaseServiceModel.InputState);
        
        // When every step is complete, the method only navigates back.
        if (pageToNavigateTo != "overview")
        {
            await NavigateTo("damage-case", new DamageCasePageMessage(pageToNavigateTo));
        }
    }

    /// <summary>
    /// The loop body runs at most once, because every path returns or breaks. A check passes when
    /// the state does not implement that step's interface or reports it complete, and the first
    /// failing check chooses the page. For example, a state whose documents are incomplete returns
    /// "image-upload" even if its receipts are incomplete too. Incomplete receipts lead to
    /// "document-upload". A null state returns "overview", and so does a state that passes every
    /// check.
    /// </summary>
    protected string GetPageKey(IDamageCaseInputState? inputState)
    {
        while (inputState != null)
        {
            if (inputState is not IGoodsInformationState<IGoodsInformation, IDefectGood> goodsState || goodsState.IsGoodsComplete())
            {
                if (inputState is not IDocumentState documentState || documentState.IsDocumentsComplete())
                {
                    if (inputState is not IReceiptsState receiptsState || receiptsState.IsReceiptsComplete())
                    {
                        if (inputState is not IEvaluationDamageState compensationState || compensationState.IsEvaluationComplete())
                        {
                            if (inputState is not ITypeOfCompensationState typeOfCompensationState || typeOfCompensationState.IsCompensationComplete())
                            {
                                if (inputState is not IReporterContactState reporterContactState || reporterContactState.IsReporterContactComplete())
                                {
                                    if (inputState is not IPartnerContactState partnerContactState || partnerContactState.IsPartnerContactComplete())
                                    {
                                        break;
                                    }

                                    return "contact-data-partner";
                                }
                            
                                return "contact-data-reporter";
                            }
                        
                            return "type-of-compensation";
                        }
                    
                        return "amount-of-compensation";
                    }
                
                    return "document-upload";
                }
                
                return "image-upload";
            }
            
            return "content-declaration";
        }
        
        return "overview";
    }
    
    protected async Task OpenPhoneApp()
    {
        try
        {
            // The phone number is a translation resource, so it can differ by language. MAUI
            // throws when the device has no dialer, and that is handled by the general catch
            // below.
            PhoneDialer.Open(this.TranslationService.Translate("DamageCaseErrorSupportNumber"));
        }
        catch (IsolatedCircuitException e)
        {
        }
        catch (Exception e)
        {
            // The exception is tracked before the alert is shown, so the tracking happens even if
            // the user ignores the dialog.
            Tracker.TrackException(e);
            await DialogService.DisplayAlert(this.TranslationService.Translate("DamageCaseErrorPhoneNotSupportedTitle"),
                this.TranslationService.Translate("DamageCaseErrorPhoneNotSupportedDescription"),
                this.TranslationService.Translate("Ok"));
        }
    }

    protected async Task OpenMailApp()
    {
        try
        {
            // The recipient is a translation resource, so the support address can differ by
            // language.
            var message = new EmailMessage
            {
                To = [this.TranslationService.Translate("DamageCaseErrorSupportEmail")]
            };

            await Email.ComposeAsync(message);
        }
        catch (IsolatedCircuitException e)
        {
        }
        catch (Exception e)
        {
            Tracker.TrackException(e);
            await DialogService.DisplayAlert(
                this.TranslationService.Translate("DamageCaseErrorEmailNotSupportedTitle"),
                this.TranslationService.Translate("DamageCaseErrorEmailNotSupportedDescription"),
                this.TranslationService.Translate("Ok"));
        }
    }
}
