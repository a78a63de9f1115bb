/*
 * Turns a client error type from the DalmeNix flow into what the user sees: a tracked error modal,
 * a refund page for an already paid deposit, a toast, or navigation to another page of the flow.
 * HandleClientError stores the caller's tracking context and branches. The error-page branches,
 * including HandleDefaultError and the refund page, end in DisplayErrorPage, which resets the
 * shared service model before opening the modal. The stored context is read again by
 * DisplayErrorPage and by OpenPhoneApp, so the latest HandleClientError call decides which context
 * they use.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.Dispatching;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models.DalmeNix;
using RenveRio.Mobile.Business.Resources;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using RenveRio.Mobile.ViewModel.Pages.DalmeNix;
using System.Net;

namespace RenveRio.Mobile.Ui.Services.ErrorHandler;

public class DalmeNixErrorHandler : IDalmeNixErrorHandler
{
    private readonly ILogger<DalmeNixErrorHandler> _logger;
    private readonly INavigationService _navigationService;
    private readonly IDalmeNixServiceModel _dalmeNixServiceModel;
    private readonly ITranslationService _translationService;
    private readonly IExtendedTracker _extendedTracker;
    private readonly IPopupService _popupService;
    private readonly IDialogService _dialogService;
    private readonly IPlatformFeatures _platformFeatures;
    private readonly ITracker _tracker;
    private readonly IDispatcher _dispatcher;

    /// <summary>
    /// Shared across calls: it is written at the start of each HandleClientError and read when an
    /// error page is built and when the support number is dialled. It is null until the first call.
    /// </summary>
    private string? _trackingContext;

    /// <summary>
    /// Every dependency is resolved up front; GetRequiredService throws if any of them is not
    /// registered, so construction fails rather than a later error branch.
    /// </summary>
    public DalmeNixErrorHandler(IServiceProvider serviceProvider)
    {
        _navigationService = serviceProvider.GetRequiredService<INavigationService>();
        _logger = serviceProvider.GetRequiredService<ILogger<DalmeNixErrorHandler>>();
        _dalmeNixServiceModel = serviceProvider.GetRequiredService<IDalmeNixServiceModel>();
        _extendedTracker = serviceProvider.GetRequiredService<IExtendedTracker>();
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        _platformFeatures = serviceProvider.GetRequiredService<IPlatformFeatures>();
        _popupService = serviceProvider.GetRequiredService<IPopupService>();
        _dialogService = serviceProvider.GetRequiredService<IDialogService>();
        _tracker = serviceProvider.GetRequiredService<ITracker>();
        _dispatcher = serviceProvider.GetRequiredService<IDispatcher>();
    }

    /// <summary>
    /// Stores the tracking context for later use by the error page and the call button, so it stays
    /// in effect until the next call replaces it.
    /// </summary>
    public async Task HandleClientError(EClientErrorType clientErrorType, HttpStatusCode? statusCode = null, Action? primaryAction = null, string? trackingContext = null)
    {
        _logger?.LogWarning($"HandleClientError: {clientErrorType} {statusCode}");
        // Set before the switch so every branch, the default included, works with this call's
        // context; calling without a context clears the previous one.
        _trackingContext = trackingContext;

        switch (clientErrorType)
        {
            // Tracked before the page opens, with the translated session-expired title as the
            // message.
            case EClientErrorType.SESSION_NOT_ACTIVE:
                // Track server Error - Dashboard Aktion Sendung ausl√∂sen, Error Message - Session expired
                _tracker.TrackErrorMessage("timeout", "session-expired", _translationService.Translate(nameof(AppResources.DalmeNixErrorSessionExpiredTitle)),
                                    view: "mp24-session-terminated-by-system");

                // Uses the Default page type with the hourglass glyph and keeps the caller's
                // primary action.
                await DisplayErrorPage(DalmeNixErrorPageType.Default,
                                       DalmeNixErrorGlyphType.Hourglass,
                                       _translationService.Translate(nameof(AppResources.DalmeNixErrorSessionExpiredPageTitle)),
                                       _translationService.Translate(nameof(AppResources.DalmeNixErrorSessionExpiredTitle)),
                                       _translationService.Translate(nameof(AppResources.DalmeNixErrorSessionExpiredDescription)),
                                       null,
                                       null,
                                       primaryAction);
                break;
            // A licence refusal for a scanned code gets the same product-not-allowed page.
            case EClientErrorType.ScannedCodeLicenceNotAllowed:
            case EClientErrorType.PRODUCT_NOT_ALLOWED:
                await DisplayErrorPage(DalmeNixErrorPageType.Default, DalmeNixErrorGlyphType.Error,
                    _translationService.Translate(nameof(AppResources.DalmeNixErrorPageTitle)),
                    _translationService.Translate(nameof(AppResources.DalmeNixErrorProductNotAllowedTitle)),
                    _translationService.Translate(nameof(AppResources.DalmeNixErrorProductNotAllowedDescription)),
                    null,
                    null,
                    primaryAction);
                break;

            case EClientErrorType.MISSING_ADDRESS_VERIFICATION:
                // Warning page type with an empty description, so only the
                // missing-address-verification text appears under the page title.
                await DisplayErrorPage(DalmeNixErrorPageType.Warning,
                    DalmeNixErrorGlyphType.Error,
                    _translationService.Translate(nameof(AppResources.DalmeNixErrorPageTitle)),
                    _translationService.Translate(nameof(AppResources.DalmeNixErrorMissingAddressVerification)),
                    string.Empty,
                    null,
                    null,
                    primaryAction);
                break;

            case EClientErrorType.CompartmentOpenFailed:
                // No primary action is passed, so the button falls back to returning to the root
                // page.
                await DisplayErrorPage(DalmeNixErrorPageType.Close, DalmeNixErrorGlyphType.Error,
                    _translationService.Translate(nameof(AppResources.DalmeNixErrorPageTitle)),
                    _translationService.Translate(nameof(AppResources.DalmeNixErrorCompartmentOpenedFailedTitle)),
                    _translationService.Translate(nameof(AppResources.DalmeNixErrorCompartmentOpenedFailedDescription)));
                break;

            case EClientErrorType.CompartmentNotClosedTimeout:
                // A deposit that was already paid gets the refund page instead of the plain error,
                // so the user is told how to get the money back.
                if (_dalmeNixServiceModel.InteractionType == EDalmeNixInteractiontype.Deposit &&
                         _dalmeNixServiceModel.PaymentSuccess)
                {
                    await DisplayDepositWithPaymentRefundErrorPage();
                }
                else
                {
                    // The description appears only when a bigger compartment was requested;
                    // otherwise the page shows the title alone. This path makes no tracking call.
                    await DisplayErrorPage(DalmeNixErrorPageType.Default, DalmeNixErrorGlyphType.Error,
                           _translationService.Translate(nameof(AppResources.DalmeNixErrorPageTitle)),
                           _translationService.Translate(nameof(AppResources.DalmeNixErrorCompartmentNotClosedTitle)),
                           _dalmeNixServiceModel.IsBiggerCompartmentRequested ? _translationService.Translate(nameof(AppResources.DalmeNixErrorCompartmentNotClosedDescription)) : string.Empty);
                }
                break;

            case EClientErrorType.TerminalOccupied:
                // The model is reset before the terminal-occupied modal opens, because this path
                // skips DisplayErrorPage, which would otherwise do the reset.
                await _dalmeNixServiceModel.ResetModel(false);

                // Opens the terminal-occupied page of the mp24 modal flow instead of the generic
                // error page.
                await _navigationService.OpenModal(new NavigationModalMessage("mp24", new DalmeNixPageMessage("terminal-occupied")));
                break;
            
            case EClientErrorType.CompartmentTimeout:
            case EClientErrorType.CompartmentTimeoutWithPayment:
            case EClientErrorType.CompartmentTimeoutWithdrawalPackstation:
            case EClientErrorType.CompartmentTimeoutWithdrawalPackstationWithPayment:
                // The four compartment-timeout cases only show a toast, and only when no
                // withdrawal error is set. They do not reset the model or open a page.
                if (!_dalmeNixServiceModel.WithdrawalError)
                {
                    // The toast is shown through the dispatcher, so it runs on the UI thread even
                    // when this method is called from a background task.
                    await _dispatcher.DispatchAsync(async () =>
                    {
                        await _popupService.DisplayToast(new ToastMessage(_translationService.Translate(nameof(AppResources.PaymentErrorMessage)), false, 5, null, null, ToastType.Error));
                    });
                }
                break;
            
            case EClientErrorType.SIGNATURE_MISSING:
                // A missing signature is not shown as an error: the signature page opens as a
                // modal, and the model is left as it is.
                await _navigationService.OpenModal(new NavigationModalMessage("mp24", new DalmeNixPageMessage("signature-page")));
                break;
            
            case EClientErrorType.CompartmentOpenAgainRequired:
                // Navigates within the flow rather than opening a modal, so the user picks a
                // compartment size again; the model is not reset here.
                await _navigationService.NavigateTo(new NavigationMessage("mp24", new DalmeNixPageMessage("compartment-size-selection")));
                break;

            default:
                // Any other type, including those not listed above, goes to the generic handling
                // with the given status code.
                await HandleDefaultError(statusCode, primaryAction);
                break;
        }
    }

    /// <summary>
    /// Applies the same paid-deposit refund rule as verification failures. Otherwise it shows a
    /// system error, using a more specific text when the status is 404.
    /// </summary>
    private async Task HandleDefaultError(HttpStatusCode? statusCode, Action? primaryAction)
    {
        // Same check as the compartment-not-closed branch: a paid deposit goes to the refund page
        // whatever the status code.
        if (_dalmeNixServiceModel.InteractionType == EDalmeNixInteractiontype.Deposit &&
            _dalmeNixServiceModel.PaymentSuccess)
        {
            await DisplayDepositWithPaymentRefundErrorPage();
        }
        else
        {
            // Track server Error - Dashboard Aktion Sendung ausl√∂sen, Error Message - System error
            _tracker.TrackErrorMessage("system_error", "system-error",
                                        _translationService.Translate(nameof(AppResources.DalmeNixErrorTitle)), view: "mp24-system-abort");
            var description = _translationService.Translate(nameof(AppResources.DalmeNixErrorDescription));

            // Only an exact 404 changes the text; a null status or any other code keeps the
            // generic description.
            if (statusCode == HttpStatusCode.NotFound)
            {
               description = _translationService.Translate(nameof(AppResources.DalmeNixErrorNotFoundDescription));
            }

            // Close page type with the caller's primary action, or the back-to-root default when
            // none was given.
            await DisplayErrorPage(DalmeNixErrorPageType.Close,
                                   DalmeNixErrorGlyphType.Error,
                                   _translationService.Translate(nameof(AppResources.DalmeNixErrorPageTitle)),
                                   _translationService.Translate(nameof(AppResources.DalmeNixErrorTitle)),
                                   description,
                                   null,
                                   null,
                                   primaryAction);
        }
    }

    private async Task DisplayDepositWithPaymentRefundErrorPage()
    {
        // Track server Error - Dashboard Aktion Sendung ausl√∂sen, Error Message - systemabort mit Payment
        _tracker.TrackErrorMessage("system_error", "system-error",
                                    _translationService.Translate(nameof(AppResources.DalmeNixErrorTitle)), 
                                    view: "mp24-system-abort-with-payment");

        // The refund text gets TariffAmount divided by 100 as the CHF amount, so 1250 is passed as
        // 12.5. The mailpiece id falls back to an empty string. On an emulator no call action is
        // passed, so the button gets DisplayErrorPage's back-to-root action while keeping the call
        // label.
        await DisplayErrorPage(DalmeNixErrorPageType.Refund,
                               DalmeNixErrorGlyphType.Error,
                               _translationService.Translate(nameof(AppResources.DalmeNixDepostiAborted)),
                               _translationService.Translate(nameof(AppResources.DalmeNixDidNotWork)),
                               string.Empty,
                               _translationService.Translate(nameof(AppResources.DalmeNixErrorRefundTitle)),
                               string.Format(_translationService.Translate(nameof(AppResources.DalmeNixErrorRefundDescription)),
                                           CurrencyStringUtility.GetCurrencyString(_dalmeNixServiceModel?.Tariff?.TariffAmount / 100f, "CHF"),
                                           _dalmeNixServiceModel?.MailpieceId ?? string.Empty),
                               !_platformFeatures.IsRunningOnEmulator() ? async () => { await OpenPhoneApp(); } : null,
                               string.Format(_translationService.Translate(nameof(AppResources.DalmeNixCall)), _translationService.Translate(nameof(AppResources.DalmeNixErrorSupportNumber)))
            );
    }


    /// <summary>
    /// Every error page resets the service model first. With no action given, the primary button
    /// returns to the root page and is labelled as cancel and back to start.
    /// </summary>
    private async Task DisplayErrorPage(DalmeNixErrorPageType pageType, DalmeNixErrorGlyphType glyphType, string pageTitle, string actionTitle, string actionDescription,
        string? infoTitle = null, string? infoDescription = null, Action? primaryAction = null, string? primaryCommandText = null)
    {
        // The reset comes before the default action is built and before the modal opens, on every
        // page this method shows.
        await _dalmeNixServiceModel.ResetModel(false);

        // The async lambda cast to Action is fire-and-forget, so navigation errors are not seen by
        // the caller.
        primaryAction ??= (Action)(async () =>
        {
            await _navigationService.NavigateToRoot(new NavigationToRootMessage(true, true));
        });

        // The default label is used whenever no text is given, even when the caller passed its own
        // primary action.
        primaryCommandText ??= _translationService.Translate(nameof(AppResources.DalmeNixCancelBackToStart));
        
        // Info title and description reach the page only for the Refund type; for any other type
        // they are replaced by null. The stored tracking context travels with the page message.
        await _navigationService.OpenModal(new NavigationModalMessage("mp24", new DalmeNixPageMessage("error", new DalmeNixErrorPageMessage(pageType, glyphType, pageTitle, actionTitle, primaryAction, primaryCommandText
            , null, null, actionDescription, pageType.Equals(DalmeNixErrorPageType.Refund) ? infoTitle : null, pageType.Equals(DalmeNixErrorPageType.Refund) ? infoDescription : null, _trackingContext))));
    }


    protected async Task OpenPhoneApp()
    {
        // The click is tracked before dialling, using the stored context, or "mp24-error" when
        // none was set.
        _tracker.TrackSecondaryButtonClick("call-number", 
                                            _translationService.Translate(nameof(AppResources.DalmeNixErrorSupportNumber)),
                                            _trackingContext ?? "mp24-error");
        // Dialing can throw on devices without phone support; the error is tracked and an alert is
        // shown instead.
        try
        {
            // Dials the number held in the translated support-number resource.
            PhoneDialer.Open(_translationService.Translate(nameof(AppResources.DalmeNixErrorSupportNumber)));
        }
        catch (Exception ex)
        {
            _extendedTracker.TrackException(ex);
            await _dialogService.DisplayAlert(_translationService.Translate(nameof(AppResources.DalmeNixErrorPhoneNotSupportedTitle)),
                _translationService.Translate(nameof(AppResources.DalmeNixErrorPhoneNotSupportedDescription)), _translationService.Translate(nameof(AppResources.Ok)));
        }
    }
}
