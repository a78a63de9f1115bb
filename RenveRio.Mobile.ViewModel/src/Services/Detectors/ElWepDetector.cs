/*
 * Handles scanned pickup-notice web links. It takes the "nr" query value from the link and follows
 * it as a mailpiece through the tracking service. It then opens the consignment list, with one
 * result preselected, or shows an alert when nothing was added. Any failure on this path is logged
 * and swallowed, so the caller sees no exception.
 */
using System.Web;
using CommunityToolkit.Mvvm.Messaging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments;

namespace RenveRio.Mobile.ViewModel.Services.Detectors;

public class ElWepDetector : IElWepDetector
{
    private readonly ILogger<ElWepDetector> _logger;
    private readonly IServiceProvider _serviceProvider;
    private readonly ITranslationService _translationService;
    private readonly IMessenger _messenger;
    private readonly INavigationService _navigationService;
    private readonly IUrlChecker _urlChecker;

    public string Title => _translationService.Translate("Abholungseinladung");

    public ElWepDetector(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;

        _logger = serviceProvider.GetRequiredService<ILogger<ElWepDetector>>();
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        _messenger = serviceProvider.GetRequiredService<IMessenger>();
        _navigationService = serviceProvider.GetRequiredService<INavigationService>();
        _urlChecker = serviceProvider.GetRequiredService<IUrlChecker>();
    }

    public bool IsValidCode(string code)
    {
        // This is a case-insensitive substring test, so the address may sit anywhere in the code,
        // with or without a scheme.
        return !string.IsNullOrWhiteSpace(code) && (code.Contains("www.parcel-carrier.example/avis", StringComparison.InvariantCultureIgnoreCase));
    }

    public async Task UseCode(string code)
    {
        try
        {
            // A link that fails to parse, or that has no "nr" parameter, ends the method silently.
            if (_urlChecker.TryParseUrl(code, out var uri))
            {
                var httpUtility = HttpUtility.ParseQueryString(uri!.Query);

                if (httpUtility.Get("nr") is { } avisCode)
                {
                    // Surrounding spaces are removed, so " 123 " is followed as "123".
                    var trimmedCode = avisCode.Trim();

                    // Any failure, including an unknown number, comes back as an empty sequence
                    // and so leads to the alert branch.
                    var mailpieceIds = await AddConsignment(trimmedCode);
                    if (mailpieceIds.Count() == 1)
                    {
                        var mailpieceId = mailpieceIds?.FirstOrDefault() ?? string.Empty;

                        await _navigationService.NavigateTo(new NavigationMessage("mys-shipment-list",
                        new MyConsignmentListMessage(null!, null!)
                        {
                            MailpieceKey = mailpieceId,
                            MailpieceId = trimmedCode // user see the code on the screen. This is easier to search it in a list
                        }));
                        // The sync message is sent after navigation has completed.
                        _messenger.Send(new SyncMessage("Consignment"));

                    }
                    else if (mailpieceIds.Count() > 1)
                    {
                        // With several keys no single item is preselected; only the list opens.
                        await _navigationService.NavigateTo(new NavigationMessage("mys-shipment-list"));
                        _messenger.Send(new SyncMessage("Consignment"));

                    }
                    else
                    {
                        // Resolved only here, because the dialog is needed only when nothing was
                        // added.
                        var dialogService = _serviceProvider.GetRequiredService<IDialogService>();
                        await dialogService.DisplayAlert(
                        _translationService.Translate("Abholungseinladung"),
                        _translationService.Translate("MyConsignmentsErrorAddAvisTitle"),
                        _translationService.Translate("Ok"));
                    }
                }
            }
        }
        catch (Exception ex)
        {
            _logger.LogError("ElWebDetector: Exception {ex}", ex);
        }

    }


    /// <summary>
    /// Returns the keys the tracking service gives for the code. Every exception is logged and
    /// turned into an empty sequence, so UseCode decides on the count alone.
    /// </summary>
    protected async Task<IEnumerable<string>> AddConsignment(string avisCode)
    {
        var mailpieceService = _serviceProvider.GetRequiredService<IMailpieceTrackingServiceModel>();
        try
        {
            var mailpieceKeys = await mailpieceService.AddMailpieceTrackingFollowerByIdAsync(avisCode);
            return mailpieceKeys;
        }
        catch (Exception ex)
        {
            _logger.LogError($"Error while trying to follow Mailpiece: {ex}");
        }
        return Enumerable.Empty<string>();
    }
}
