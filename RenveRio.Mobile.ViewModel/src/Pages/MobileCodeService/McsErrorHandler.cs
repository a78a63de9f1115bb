/*
 * Picks and opens the error modal for the mobile-code-service flow. HandleClientError stores the
 * tracking context and chooses between two page types. DisplayErrorPage then starts a reset of the
 * shared service model and fills in a default action and button text. It opens the page as a modal
 * wrapped in nested navigation messages.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.Ui.Pages.MobileCodeService;
using Refit;

namespace RenveRio.Mobile.ViewModel.Pages.MobileCodeService;

public class McsErrorHandler : IMcsErrorHandler
{
    private readonly IMcsServiceModel _mcsServiceModel;
    private readonly ITranslationService _translationService;
    private readonly INavigationService _navigationService;

    /// <summary>
    /// Set on each HandleClientError call and read later by DisplayErrorPage, so it always reflects
    /// the most recent call.
    /// </summary>
    private string? _trackingContext;

    public McsErrorHandler(IServiceProvider serviceProvider)
    {
        _mcsServiceModel = serviceProvider.GetRequiredService<IMcsServiceModel>();
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        _navigationService = serviceProvider.GetRequiredService<INavigationService>();
    }

    public void HandleClientError(Action? primaryAction = null, Exception? exception = null, bool paymentSuccess = false, string? trackingContext = null)
    {
        _trackingContext = trackingContext;

        // Example: an ApiException with paymentSuccess false shows the RETRY page with the info
        // texts. The same exception with paymentSuccess true, or any other exception or null,
        // shows the SUPPORT page with the error texts.
        if (exception is ApiException && !paymentSuccess)
            DisplayErrorPage(
                McsErrorPageType.RETRY,
                McsErrorGlyphType.ERROR,
                _translationService.Translate("McsInfoPageTitle"),
                _translationService.Translate("McsInfoTitle"),
                _translationService.Translate("McsInfoDescription"),
                primaryAction: primaryAction);
        else
            DisplayErrorPage(
                McsErrorPageType.SUPPORT,
                McsErrorGlyphType.ERROR,
                _translationService.Translate("McsErrorPageTitle"),
                _translationService.Translate("McsErrorTitle"),
                _translationService.Translate("McsErrorDescription"),
                primaryAction: primaryAction);
    }

    private void DisplayErrorPage(McsErrorPageType pageType, McsErrorGlyphType glyphType, string pageTitle, string actionTitle, string actionDescription, string? infoTitle = null, string? infoDescription = null, Action? primaryAction = null, string? primaryCommandText = null)
    {
        // The reset task is discarded rather than awaited, so the modal opens while the reset may
        // still be running.
        _ = _mcsServiceModel.ResetModel();

        // Without a caller action, the button closes the modal and returns to the dashboard
        // overview.
        primaryAction ??= () => _navigationService.NavigateToRoot(new NavigationToRootMessage(closeModal: true, isAnimated: true, showDashboard: EDashboardTab.DashboardOverview));
        primaryCommandText ??= _translationService.Translate("McsCancelBackToStart");
        // Info title and description are forwarded only for INFO pages. HandleClientError only
        // passes RETRY or SUPPORT and never supplies them, so from that path both stay null.
        _navigationService.OpenModal(new NavigationModalMessage("mcs", new McsPageMessage("error", new McsErrorPageMessage(pageType, glyphType, pageTitle, actionTitle, primaryAction, primaryCommandText, description: actionDescription, infoTitle: pageType.Equals(McsErrorPageType.INFO) ? infoTitle : null, infoDescription: pageType.Equals(McsErrorPageType.INFO) ? infoDescription : null, trackingContext: _trackingContext)), isAnimated: true));
    }
}
