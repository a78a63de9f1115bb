/*
 * Shared base for the pick-at-home pages. It resolves an error handler, the pick-at-home service
 * model, a messenger and device info from the service provider, and exposes two helpers. One
 * helper opens the translated terms-of-service URL. The other reports a failure to the trackers
 * and then hands it to the error handler, navigating back to the root by default.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService;
using ReactiveUI;
using Microsoft.Maui.Devices;
using System.Runtime.CompilerServices;

namespace RenveRio.Mobile.ViewModel.Pages.PickAtHome
{
    public class BasePickAtHomeViewModel : BaseAdressCheckerViewModel
    {
        protected IMcsErrorHandler McsErrorHandler { get; }
        protected IPickAtHomeV2ServiceModel PickAtHomeV2ServiceModel { get; }
        protected IMessenger MessengerService { get; }
        protected IDeviceInfo DeviceInfo { get; }

        /// <summary>
        /// Every dependency is resolved with GetRequiredService, so a missing registration throws
        /// while the view model is being constructed rather than on first use.
        /// </summary>
        public BasePickAtHomeViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
        {
            McsErrorHandler = ServiceProvider.GetRequiredService<IMcsErrorHandler>();
            PickAtHomeV2ServiceModel = ServiceProvider.GetRequiredService<IPickAtHomeV2ServiceModel>();
            MessengerService = serviceProvider.GetRequiredService<IMessenger>();
            DeviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();
        }

        protected void TermsOfService()
        {
            // The URL comes from the translation table, so it can differ by language; the second
            // argument is true only when running on Android.
            PlatformFeatures.OpenURL(TranslationService.Translate("PickAtHomeTermsOfServiceUrl"), DeviceInfo.Platform == DevicePlatform.Android);
        }

        /// <summary>
        /// When no caller is passed, the compiler fills caller with the calling member's name
        /// through CallerMemberName, and both trackers record it. Only a non-null exception
        /// produces an exception-telemetry entry.
        /// </summary>
        protected void NavigateToGeneralError(
            Action primaryAction = default,
            Exception exception = default,
            bool paymentSuccess = false,
            string label = null,
            string view = null,
            [CallerMemberName] string caller = "")
        {
            if (exception != null)
            {
                ExtendedTracker.TrackException(exception, new Dictionary<string, object>()
                {
                    {"UseCase", "PickAtHome" },
                    {"Caller", caller },
                });
            }

            // With no exception, this logs type "error" and the translated error title as the
            // message; with an exception, it logs "system_error" and exception.Message. A null
            // label becomes "n/a", and a null view falls back to AnalyticsPageName and then to "".
            Tracker.TrackErrorMessage(
                    exception == null
                        ? "error"
                        : "system_error",
                    label ?? "n/a",
                    exception != null
                        ? exception.Message
                        : TranslationService.Translate("McsErrorTitle"),
                    view ?? AnalyticsPageName ?? "",
                    new Dictionary<string, object>()
                    {
                        {"use_case", "PickAtHome" },
                        {"caller", caller },
                        {"payment_success", paymentSuccess ? "yes" : "no"},
                    });

            // Default to the dashboard, if applicable
            if (primaryAction == null)
            {
                primaryAction = async () => await NavigateToRoot(true, true);
            }

            // The handler receives the view exactly as passed, possibly null, unlike the tracked
            // view above, which falls back to AnalyticsPageName or "".
            McsErrorHandler.HandleClientError(primaryAction, exception, paymentSuccess, view);
        }
    }
}
