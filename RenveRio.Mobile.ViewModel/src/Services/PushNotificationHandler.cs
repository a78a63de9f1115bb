/*
 * Handles the data dictionary of an opened push notification. A payload with a Url or url key is
 * tracked, optionally confirmed by the user in a dialog, and its URL is passed to the URL detector
 * when both the detector and the domain checker accept it. Separately, an nca_message_type of
 * MEINE_SENDUNGEN or MEINE_SENDUNGEN-LIVE opens the consignment list, after looking up the
 * sendingId when the device is online. Logger, tracker, navigation and detector services are
 * resolved on each use; the rest are resolved once in the constructor.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Dispatching;
using Nager.Country;
using Polly.CircuitBreaker;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments;
using RenveRio.Mobile.ViewModel.Services.Detectors;


namespace RenveRio.Mobile.ViewModel.Services
{
    public class PushNotificationHandler
    {
        private readonly IMailpieceTrackingServiceModel _mailpieceTrackingServiceModel;
        private readonly IAvailabilityService _availabilityService;
        private readonly IDialogService _dialogService;
        private readonly ITranslationService _translationService;
        private readonly IServiceProvider _serviceProvider;
        private readonly IDispatcher _dispatcher;

        public PushNotificationHandler(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
            _mailpieceTrackingServiceModel = serviceProvider.GetRequiredService<IMailpieceTrackingServiceModel>();
            _availabilityService = serviceProvider.GetRequiredService<IAvailabilityService>();
            _dialogService = serviceProvider.GetRequiredService<IDialogService>();
            _translationService = serviceProvider.GetRequiredService<ITranslationService>();
            _dispatcher = serviceProvider.GetRequiredService<IDispatcher>();
        }

        public async Task HandlePushNotification(IDictionary<string, object> info, bool showConfirmationDialog = false)
        {
            _serviceProvider.GetRequiredService<ILogger<PushNotificationHandler>>().LogInformation("PUSH: PushNotificationHandler.HandlePushNotification()");
            // Modal views are removed before the payload is inspected, even when info is null or
            // holds no known key.
            _serviceProvider.GetRequiredService<IPlatformFeatures>().RemoveModalViews();

            if (info is not null)
            {
                // Both spellings of the key reach this branch. When both are present, the value
                // under Url is the one used.
                if (info.ContainsKey("Url") || info.ContainsKey("url"))
                {
                    _serviceProvider.GetRequiredService<ITracker>().TrackEvent("notification_open", "push_notification_custom", "push_news", "push_news", string.Empty);

                    if (showConfirmationDialog)     // if show confirmation dialog == true display a dialog to confirm the opening of the notification else do nothing
                    {
                        // Cancelling returns from the whole method, so a payload that also carries
                        // nca_message_type does not open the consignment list either.
                        var dialogResult = await ShowInformationDialog(info);
                        if (!dialogResult)      // If the dialogResult is false it means that the user cancelled the request, we exit from the method, in this way no navigation will be done
                        {
                            return;
                        }
                    }

                    // get the value url only:
                    //		either it contains key "Url"
                    //		or     it contains key "url"
                    string url = (info.TryGetValue("Url", out var urlValue) ? urlValue : info.TryGetValue("url", out var urlLowerValue) ?  urlLowerValue : string.Empty).ToString();
                    // The URL is taken from Url, then from url, and is otherwise an empty string.
                    // Both the detector check and the domain check below must pass before the URL
                    // is used.
                    IUrlChecker urlChecker = _serviceProvider.GetRequiredService<IUrlChecker>();
                    IUrlDetector urlDetector = _serviceProvider.GetRequiredService<IUrlDetector>();
                    if (url is not null && urlDetector.IsValidCode(url) && urlChecker.IsKnownSafeDomain(url))
                    {
                        // Yielding makes this method hand control back to its caller before the
                        // URL is processed, and the rest runs as a later continuation.
                        await Task.Yield();
                        await urlDetector.UseCode(url);
                    }
                }

                // The message type is checked even after a URL was handled, so one payload can
                // trigger both actions. A value that is not a string, or any other type name,
                // matches no case and does nothing.
                if (info.TryGetValue("nca_message_type", out var messageType))
                {
                    switch (messageType as string)
                    {
                        case "MEINE_SENDUNGEN-LIVE":
                            await OpenMyConsignments(info, "push_my_consignments_live");
                            break;
                        case "MEINE_SENDUNGEN":
                            await OpenMyConsignments(info, "push_my_consignments");
                            break;
                    }
                }
            }
        }

        private async Task OpenMyConsignments(IDictionary<string, object> dict, string label)
        {
            _serviceProvider.GetRequiredService<ITracker>().TrackEvent("notification_open", "push_notification_custom", label, label, string.Empty);

            //Check data
            IConsignmentDetector consignmentDetector = _serviceProvider.GetRequiredService<IConsignmentDetector>();
            // A sendingId that is present and accepted by the consignment detector becomes the
            // tracking code. A missing or rejected sendingId still opens the list, but with a null
            // code.
            if (dict.TryGetValue("sendingId", out var sendingId)
                && sendingId is not null
                && consignmentDetector is not null
                && consignmentDetector.IsValidCode(sendingId.ToString()))
            {
                var trackingCode = sendingId.ToString();
                await NavigateToMyConsignments(trackingCode);
                return;
            }

            await NavigateToMyConsignments(null);
        }

        /// <summary>
        /// Does nothing when offline. A null tracking code is passed to the lookup as an empty
        /// string, and an empty or null result list means no navigation happens.
        /// </summary>
        private async Task NavigateToMyConsignments(string trackingCode)
        {
            _serviceProvider.GetRequiredService<ILogger<PushNotificationHandler>>().LogInformation("PUSH: NavigateToMyConsignments({TrackingCode})",trackingCode);
            if (_availabilityService.IsInternetConnectionAvailable)
            {
                try
                {
                    ICollection<Business.Services.MailpieceService.MailpieceTracking.Dto.MailpieceCompact> overviewList = await _mailpieceTrackingServiceModel.GetCompactMailpiecesByIdAsync(trackingCode ?? string.Empty);
                    // Both identifiers in the message come from the first returned mailpiece.
                    // Navigation is dispatched to the UI thread and is not awaited here, so this
                    // method returns without waiting for it.
                    if (overviewList is not null && overviewList.Any())
                    {
                        // Prepare messages
                        MyConsignmentListMessage consignmentDetailsMessage = new(
                            overviewList?.FirstOrDefault()?.MailpieceKey,
                            overviewList?.FirstOrDefault()?.MailpieceId);

                        // navigate
                        _dispatcher.Dispatch(async () => await _serviceProvider.GetRequiredService<INavigationService>().NavigateTo(new NavigationMessage("mys-shipment-list", consignmentDetailsMessage, true)));
                    }
                }
                catch (IsolatedCircuitException)
                {
                    //Do Nothing because it will be replaced soon by MEINE_SENDUNGEN
                }
                catch (Exception)
                {
                    // Any other failure of the lookup is shown to the user as a translated alert
                    // about a loading error.
                    await _dialogService.DisplayAlert(_translationService.Translate("MyConsignmentsErrorLoadingConsignment"), _translationService.Translate("MyConsignmentsErrorLoadingConsignmentDescription"), _translationService.Translate("Ok"));
                }
            }
        }
 
        /// <summary>
        /// Uses the payload's Title or a translated default, and its Body or an empty text. Returns
        /// true when the user picks Open and false for Cancel.
        /// </summary>
        protected async Task<bool> ShowInformationDialog(IDictionary<string, object> info)
        {
            var title = info.ContainsKey("Title")
                ? info["Title"].ToString()
                : _translationService.Translate("ImportantMessage");
            var text = info.ContainsKey("Body") ? info["Body"].ToString() : "";

            var dialogResult = await _dialogService.DisplayAlert(
                title,
                text,
                _translationService.Translate("Open"),
                _translationService.Translate("Cancel"));

            return dialogResult;
        }
    }
}
