/*
 * Shares tracking links for consignments and deletes followed consignments through the mailpiece
 * tracking model. To share, it builds a link from a remotely configured base URL plus the ident
 * code, opens the platform share sheet, and then optionally records an analytics event. Deletion
 * runs in a fixed order: the key and id check, then a connectivity check that redirects to the
 * offline page, then the delete itself, which prefers the key over the id.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;


namespace RenveRio.Mobile.ViewModel.Services
{
    public class ConsignmentService : IConsignmentService
    {
        private readonly IRemoteConfig _remoteConfig;
        private readonly ITranslationService _translationService;

        private IShare MauiShare { get; }
        private IDialogService DialogService { get; }
        private IAvailabilityService AvailabilityService { get; }
        private INavigationService _navigationService { get; }
        private IMailpieceTrackingServiceModel Model { get; }
        private ITracker Tracker { get; }
        private ILogger<ConsignmentService> Logger { get; }

        public ConsignmentService(IServiceProvider serviceProvider)
        {
            MauiShare = serviceProvider.GetRequiredService<IShare>();
            DialogService = serviceProvider.GetRequiredService<IDialogService>();
            Model = serviceProvider.GetRequiredService<IMailpieceTrackingServiceModel>();
            Tracker = serviceProvider.GetRequiredService<ITracker>();
            AvailabilityService = serviceProvider.GetRequiredService<IAvailabilityService>();
            _navigationService = serviceProvider.GetRequiredService<INavigationService>();
            Logger = serviceProvider.GetRequiredService<ILogger<ConsignmentService>>();
            _translationService = serviceProvider.GetRequiredService<ITranslationService>();
            _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        }

        /// <summary>
        /// A null or empty ident code makes the method finish without opening the share sheet or
        /// tracking anything.
        /// </summary>
        public async Task ShareConsignment(string identCode, TrackingConstantsContainer trackingConstants = null)
        {
            if (string.IsNullOrEmpty(identCode))
            {
                await Task.CompletedTask;
            }
            else
            {
                await MauiShare.RequestAsync(new ShareTextRequest
                {
                    Uri = CreateShareUri(identCode).AbsoluteUri,
                    Title = _translationService.Translate("SendungsverfolgungTitle"),
                });

                // The event is tracked only after the share request has completed, and only when
                // the caller passed constants that report themselves as completely filled.
                if (trackingConstants is not null && trackingConstants.isCompletelyFilled)
                {
                    Tracker.TrackEvent(trackingConstants.Event, trackingConstants.Type, trackingConstants.Label, trackingConstants.Text, trackingConstants.View);
                }
            }
        }

        /// <summary>
        /// Returns false without deleting when both identifiers are empty or the device is offline.
        /// In the offline case the user is first sent to the no-internet-connection route. True
        /// means the delete finished without throwing.
        /// </summary>
        public async Task<bool> DeleteConsignmentImmediately(string mailpieceKey, string mailpieceId)
        {
            if (IsMailpieceKeyOrIdValidForDeletion(mailpieceKey, mailpieceId) == false)
            {
                return false;
            }

            if (!IsInternetConnectionAvailable())
            {
                await _navigationService.NavigateTo(new NavigationMessage("no-internet-connection"));
                return false;
            }

            var deleted = await DeleteConsignment(mailpieceKey, mailpieceId);
            return deleted;
        }

        /// <summary>
        /// Deletion needs only one of the two identifiers, so a key with an empty id, or an id with
        /// an empty key, passes. The check fails only when both are null or empty.
        /// </summary>
        public bool IsMailpieceKeyOrIdValidForDeletion(string mailpieceKey, string mailpieceId)
        {
            if (string.IsNullOrEmpty(mailpieceKey) && string.IsNullOrEmpty(mailpieceId))
            {
                Logger.LogError($"Can't delete consignment because mailpieceKey and mailpieceId is null");
                return false;
            }

            return true;
        }

        /// <summary>
        /// The analytics event is sent before the delete call, so it is recorded even when the
        /// delete then fails. Exceptions are logged and rethrown, so a failed delete reaches the
        /// caller of DeleteConsignmentImmediately as an exception rather than as false.
        /// </summary>
        private async Task<bool> DeleteConsignment(string mailpieceKey, string mailpieceId)
        {
            try
            {
                Tracker.TrackEvent("delete", "item", "delete_consignment", string.Empty, string.Empty);
                // A non-empty key takes priority, and the id is used only when the key is empty.
                if (string.IsNullOrEmpty(mailpieceKey) == false)
                {
                    await Model.DeleteMailpieceTrackingFollowerAsync(mailpieceKey);
                }
                else
                {
                    await Model.DeleteMailpieceTrackingFollowerByIdAsync(mailpieceId);
                }

                return true;
            }
            catch (Exception ex)
            {
                Logger.LogError($"Error while trying to remove follow Mailpiece: {ex}");
                throw;
            }
        }

        /// <summary>
        /// For ident code 123 the result is the configured TrackAndTraceShareUrl value followed by
        /// ?formattedParcelCodes=123. The Uri constructor throws if the combined string is not a
        /// valid absolute URI.
        /// </summary>
        private Uri CreateShareUri(string identCode)
        {
            return new Uri(_remoteConfig.GetUrl("TrackAndTraceShareUrl") + "?formattedParcelCodes=" + identCode);
        }

        private bool IsInternetConnectionAvailable()
        {
            if (!AvailabilityService.IsInternetConnectionAvailable)
            {
                Logger.LogError("No internet connection");
                return false;
            }

            return true;
        }
    }
}
