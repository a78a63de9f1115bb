using System.Net;
using System.Text.RegularExpressions;
using CommunityToolkit.Mvvm.Messaging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments;
using Refit;
// ReSharper disable ConvertIfStatementToReturnStatement

namespace RenveRio.Mobile.ViewModel.Services.Detectors;

/// <summary>
/// Class which contains all informations about the detector needed to detect the MyConsignments code after reading a code.
/// </summary>
public class ConsignmentDetector : IConsignmentDetector
{
    protected readonly ITranslationService _translationService;
    protected readonly ILogger<ConsignmentDetector> _logger;
    protected readonly IDialogService _dialogService;
    protected readonly IMailpieceTrackingServiceModel _mailpieceTrackingServiceModel;
    protected readonly INavigationService _navigationService;
    protected readonly IMessenger _messenger;

    /// <inheritdoc />
    public string Title => _translationService.Translate("MyConsignmentsDetectorTitle");

    /// <summary>
    /// Constructor which sets all propertys needed.
    /// </summary>
    /// <param name="translationService">Service used for the translation.</param>
    /// <param name="logger">Service used for logging.</param>
    /// <param name="dialogService">Service used to display dialogs.</param>
    /// <param name="mailpieceTrackingServiceModel">The follower service model.</param>
    /// <param name="navigationService">The Navigation Service.</param>
    /// <param name="messenger">The messenger.</param>
    public ConsignmentDetector(ITranslationService translationService, ILogger<ConsignmentDetector> logger, IDialogService dialogService, IMailpieceTrackingServiceModel mailpieceTrackingServiceModel, INavigationService navigationService, IMessenger messenger)
    {
        _translationService = translationService;
        _logger = logger;
        _dialogService = dialogService;
        _mailpieceTrackingServiceModel = mailpieceTrackingServiceModel;
        _navigationService = navigationService;
        _messenger = messenger;
    }

    /// <inheritdoc />
    public bool IsValidCode(string code)
    {
        if (code == null)
        {
            return false;
        }

        // Checks run in this order, but any match is enough; a 12-character all-digit code
        // satisfies both the GLS and the avis pattern, so overlap is harmless here.
        return IsSwissIdentcode(code) ||
               IsIntIdentcode(code) ||
               IsReceiptcode(code) ||
               IsGlsIdentcode(code) ||
               IsAviscode(code);
    }

    /// <inheritdoc />
    public async Task UseCode(string code)
    {
        _logger.LogDebug("Detector '{Title}': Code {Code} is a My Consignments Code", Title, code);

        // Codes listed in the "WrongBarcodes" translation are rejected before anything is
        // followed, so a matching scan only shows the try-another-code alert.
        if (IsWrongCode(code))
        {
            await _dialogService.DisplayAlert(
                _translationService.Translate("CodeReaderTryAnotherCodeTitle"),
                _translationService.Translate("CodeReaderTryAnotherCode"),
                _translationService.Translate("Confirm"));
        }
        else
        {
            // An unknown number gets the not-found alert; any other failure while following or
            // navigating is logged and swallowed, so the user stays on the current screen without a
            // message.
            try
            {
                // new codes structure
                var consignmentNumbers = HandleShipmentCode(code);
                var keys = await AddConsignments(consignmentNumbers);

                // Only the first key and first number reach the list page; with an empty result
                // both fall back to an empty string rather than null.
                var message = new MyConsignmentListMessage(null!, null!)
                {
                    MailpieceKey = keys?.FirstOrDefault() ?? string.Empty,
                    MailpieceId = consignmentNumbers?.FirstOrDefault() ?? string.Empty
                };
                // The sync message is sent before navigating, so the list is asked to refresh
                // while the page opens.
                _messenger.Send(new SyncMessage("Consignment"));
                await _navigationService.NavigateTo(new NavigationMessage("mys-shipment-list", message, true));
            }
            catch (ApiException ex) when (ex.StatusCode == HttpStatusCode.NotFound)
            {
                // The server knows no consignment with this number.
                await _dialogService.DisplayAlert(
                    _translationService.Translate("MyConsignmentsAddInvalidConsignmentTitle"),
                    _translationService.Translate("MyConsignmentsAddInvalidConsignmentContent"),
                    _translationService.Translate("Confirm"));
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error in ConsignmentDetector.UseCode");
            }
        }
    }

    /// <summary>
    /// Keys from every number are collected in order; if one follow call throws, the keys gathered
    /// so far are still returned, and the rest are not attempted. A number the server doesn't know
    /// (404) is passed on to the caller.
    /// </summary>
    protected async Task<IList<string>> AddConsignments(IList<string>? consignmentNumbers)
    {
        var mailpieceKeys = Enumerable.Empty<string>().ToList();

        try
        {
            // A null list throws here and is caught below, giving an empty result.
            await consignmentNumbers!.ForEachAsync(async consignmentNumber =>
            {
                var keys = await _mailpieceTrackingServiceModel.AddMailpieceTrackingFollowerByIdAsync(consignmentNumber);
                mailpieceKeys.AddRange(keys);
            });

            return mailpieceKeys;
        }
        catch (Exception ex) when (ex is not ApiException { StatusCode: HttpStatusCode.NotFound })
        {
            _logger.LogError(ex, "Error while trying to follow Mailpiece");
            return mailpieceKeys;
        }
    }

    /// <summary>
    /// A scan may hold several codes separated by newlines; each line is tested on its own, and
    /// lines matching no pattern are dropped. For "RR123456789CH\n123456789012" both lines are
    /// kept.
    /// </summary>
    public List<string> HandleShipmentCode(string code)
    {
        var codes = code.Split('\n');
        var result = new List<string>();

        foreach (var c in codes)
        {
            // Once split on '\n' a single line can never contain "01\n", so this skip only matters
            // if the split changes.
            if (IsReceiptcode(c))
            {
                continue;
            }

            if (IsSwissIdentcode(c) || IsIntIdentcode(c) || IsGlsIdentcode(c) || IsAviscode(c))
            {
                result.Add(c);
            }
        }
        return result;
    }

    protected bool IsSwissIdentcode(string code)
    {
        var ex = new Regex("^[0-9]{18}$", RegexOptions.None, Constants.RegexTimeoutInSeconds);
        var re = ex.Match(code);

        return re.Success;
    }

    protected bool IsIntIdentcode(string code)
    {
        var ex = new Regex("^[A-Z]{2}[0-9]{9}[A-Z]{2}$", RegexOptions.None, Constants.RegexTimeoutInSeconds);
        var re = ex.Match(code);

        return re.Success;
    }

    protected bool IsReceiptcode(string code)
    {
        // Matches a payload whose first line is exactly "01", compared case-insensitively.
        return code.StartsWith("01\n", StringComparison.OrdinalIgnoreCase);
    }

    protected bool IsGlsIdentcode(string code)
    {
        var ex = new Regex("^[0-9]{12}$", RegexOptions.None, Constants.RegexTimeoutInSeconds);
        var re = ex.Match(code);

        return re.Success;
    }

    protected bool IsAviscode(string code)
    {
        // Twelve uppercase letters or digits; every code matching the GLS pattern also matches
        // this one.
        var ex = new Regex("^[A-Z0-9]{12}$", RegexOptions.None, Constants.RegexTimeoutInSeconds);
        var re = ex.Match(code);

        return re.Success;
    }

    public bool IsWrongCode(string code)
    {
        var wrongCodes = _translationService.Translate("WrongBarcodes");
        // The comparison includes a leading '*', which differs from the check in
        // DamageCaseDetector; when the translation text equals this exact string, no code is
        // treated as wrong.
        if (wrongCodes != "*WrongBarcodes")
        {
            //Eg "*WrongBarcodes": "0123456789|CH99999999999",
            var wrongCodeArray = wrongCodes.Split('|');
            foreach (var wrongCode in wrongCodeArray)
            {
                // Comparison is exact and case-sensitive, with no trimming of the list entries.
                if (code == wrongCode)
                {
                    return true;
                }
            }
        }

        return false;
    }
}
