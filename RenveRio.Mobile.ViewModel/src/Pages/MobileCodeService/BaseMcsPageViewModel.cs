/*
 * Shared base for the mobile-code-service page view models: it resolves the service model,
 * messenger and a private error handler from the service provider, and offers navigation helpers.
 * Leaving the flow to the root first resets the service model, and moving to the next step first
 * goes back and then sends a navigation message. The error path logs the exception with use case
 * and caller, tracks an error message, then hands over to the error handler. That handler's
 * default action returns to the dashboard through the same reset-and-navigate path.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Pages.MobileCodeService;

public abstract class BaseMcsPageViewModel : BaseAdressCheckerViewModel
{
    protected IMcsErrorHandler McsErrorHandler { get; }
    protected IMcsServiceModel McsServiceModel { get; private set; }
    protected IMessenger MessengerService { get; }

    protected BaseMcsPageViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // Built with new rather than resolved, so each view model holds its own handler instance.
        McsErrorHandler = new McsErrorHandler(serviceProvider);
        McsServiceModel = serviceProvider.GetRequiredService<IMcsServiceModel>();
        MessengerService = serviceProvider.GetRequiredService<IMessenger>();

        NavigationButtonGlyph = "G";
    }

    protected async Task NavigateToNext(NavigationMessage navigationMessage)
    {
        // Awaits the back navigation before sending, so the next page's message is handled only
        // after the current page has closed.
        await NavigateBack(null, isAnimated: true);
        MessengerService.Send(navigationMessage);
    }

    protected async Task NavigateToRoot()
    {
        // The model is reset before navigating, so the root page never sees leftover state from
        // this flow.
        await ResetServiceModel();
        await NavigateToRoot(closeModal: true, isAnimated: true, showDashboard: EDashboardTab.DashboardOverview);
    }

    protected void NavigateToGeneralError(Action? primaryAction = null, Exception? exception = null, bool paymentSuccess = false, string? label = null, string? view = null, [CallerMemberName] string caller = "")
    {
        if (exception != null)
        {
            ExtendedTracker.TrackException(exception, new Dictionary<string, object>
            {
                { "UseCase", McsServiceModel.InteractionType },
                { "Caller", caller }
            });
        }

        // With an exception, the event is "system_error" and carries the exception message;
        // without one, it is "error" with the translated error title. A missing label becomes
        // "n/a" and a missing view falls back to the page's analytics name.
        Tracker.TrackErrorMessage(exception != null ? "system_error" : "error", label ?? "n/a", exception != null ? exception.Message : TranslationService.Translate("McsErrorTitle"), view ?? AnalyticsPageName ?? "", new Dictionary<string, object> { { "use_case", McsServiceModel.InteractionType }, { "caller", caller }, { "payment_success", paymentSuccess ? "yes" : "no" } });

        // The default action is an async lambda passed as an Action, so the handler cannot await
        // the reset and root navigation it starts.
        primaryAction ??= async () => await NavigateToRoot();
        McsErrorHandler.HandleClientError(primaryAction: primaryAction, exception: exception, paymentSuccess: paymentSuccess, trackingContext: view ?? AnalyticsPageName);
    }

    protected async Task ResetServiceModel()
    {
        await McsServiceModel.ResetModel();
    }
}
