/*
 * Recognises scanned identcodes that start a DalmeNix 24 parcel send and routes them into that
 * flow. A scanner calls IsValidCode first, then UseCode with an accepted code. UseCode records two
 * tracking events, writes the interaction type and the code into the resolved
 * IDalmeNixServiceModel, and only then navigates to the "mp24" info page. Every other service is
 * resolved once in the constructor.
 */
using System.Text.RegularExpressions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models.DalmeNix;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;

namespace RenveRio.Mobile.ViewModel.Services.Detectors;

public class DalmeNixSendDetector : IDalmeNixSendDetector
{
    private readonly IServiceProvider _serviceProvider;
    private readonly ITranslationService _translationService;
    private readonly ILogger<DalmeNixSendDetector> _logger;
    private readonly ITracker _tracker;
    private readonly INavigationService _navigationService;
    /// <summary>
    /// The first alternative is "9", then "8" or "9", any one character (the dot is unescaped), two
    /// digits, any character, six digits, any character and eight digits, so
    /// "98.12.123456.12345678" matches. The second is "98" or "99", any character, then fifteen
    /// digits, as in "98.123456789012345".
    /// </summary>
    private string SwissIdentcodePattern { get; } = @"^[9]{1}[8-9]{1}.[0-9]{2}.[0-9]{6}.[0-9]{8}$|^[9]{1}[8-9]{1}.[0-9]{15}$";

    public string Title => _translationService.Translate("DalmeNixSendDetectorTitle");

    public DalmeNixSendDetector(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
        _translationService = _serviceProvider.GetRequiredService<ITranslationService>();
        _logger = _serviceProvider.GetRequiredService<ILogger<DalmeNixSendDetector>>();
        _tracker = _serviceProvider.GetRequiredService<ITracker>();
        _navigationService = serviceProvider.GetRequiredService<INavigationService>();
    }

    /// <summary>
    /// The null check keeps a null code away from Regex.Match, which would throw.
    /// </summary>
    public bool IsValidCode(string code) => code != null && IsSwissIdentcode(code);

    public async Task UseCode(string code)
    {
        _tracker.TrackEvent("scanner", "scan", "detector-dalmenix24-send", Title, "scanner-codes");
        _tracker.TrackSecondaryButtonClick("deposit-shipment", _translationService.Translate("DalmeNixSendDetectorTitle"), "mp24-scanner-access");

        _logger.LogDebug("Detector '{Title}': Code {code} is a DalmeNix 24 Send Code.", Title, code);

        // The model is filled in before the navigation call, so both values are already set when
        // the info page is requested.
        var dalmeNixServiceModel = _serviceProvider.GetRequiredService<IDalmeNixServiceModel>();
        dalmeNixServiceModel.InteractionType = EDalmeNixInteractiontype.SendParcel;
        dalmeNixServiceModel.MailpieceId = code;

        await _navigationService.NavigateTo(new NavigationMessage("mp24", new DalmeNixPageMessage("info-page", null)));
    }

    /// <summary>
    /// A new Regex is built on each call with the timeout from Constants; a match that runs past it
    /// throws RegexMatchTimeoutException instead of returning false.
    /// </summary>
    protected bool IsSwissIdentcode(string code) => new Regex(SwissIdentcodePattern, RegexOptions.None, Constants.RegexTimeoutInSeconds).Match(code).Success;
}
