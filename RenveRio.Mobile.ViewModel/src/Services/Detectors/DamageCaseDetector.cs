/*
 * Recognizes parcel identification codes for the damage-case flow and opens that flow with the
 * scanned code. IsValidCode accepts a code that matches one of four regex patterns or appears in
 * the translated list of blocked codes. UseCode checks that list again, so a blocked code passes
 * detection but gets a try-another-code alert instead of navigation. IsAbroadCode reuses the
 * pattern checks except the 18-digit one.
 */
using System.Text.RegularExpressions;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using RenveRio.Mobile.ViewModel.Pages.DamageCase;

namespace RenveRio.Mobile.ViewModel.Services.Detectors;

/// <summary>
/// Class which contains all informations about the detector needed to detect the damage case code after reading a code.
/// </summary>
public class DamageCaseDetector : IDamageCaseDetector
{
    private readonly ITranslationService _translationService;
    private readonly ITracker _tracker;
    private readonly ILogger<DamageCaseDetector> _logger;
    private readonly IDialogService _dialogService;
    private readonly INavigationService _navigationService;

    /// <inheritdoc />
    public string Title => _translationService.Translate("DamageCaseDetectorTitle");

    private string SwissIdentcodePattern { get; } = "^[0-9]{18}$";
    private string IntlFromSwitzerlandIdentcodePattern { get; } = "^[A-Z]{2}[0-9]{9}[A-Z]{2}$";

    /// <summary>
    /// The code starts with L or C in either case, then one letter, digits or spaces, and two final
    /// characters of which neither is a leading C nor a trailing H. "LX123456789DE" matches, while
    /// "LX123456789CH" and "LX123456789CA" do not.
    /// </summary>
    private string IntlToSwitzerlandIdentcodePattern { get; } =
        "^(([Ll]{1})|(([Cc]{1})))[a-zA-Z]{1}([0-9 ]*)([^Cc]{1}[^Hh]{1})$";

    private string GlsIdentcodePattern { get; } =
        "^[0-9]{12}$";

    /// <summary>
    /// Constructor which sets all propertys needed.
    /// </summary>
    /// <param name="serviceProvider">Service provider to resolve services </param>
    public DamageCaseDetector(IServiceProvider serviceProvider)
    {
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        _tracker = serviceProvider.GetRequiredService<ITracker>();
        _logger = serviceProvider.GetRequiredService<ILogger<DamageCaseDetector>>();
        _dialogService = serviceProvider.GetRequiredService<IDialogService>();
        _navigationService = serviceProvider.GetRequiredService<INavigationService>();
    }

    /// <inheritdoc />
    public bool IsValidCode(string code)
    {
        if (code == null)
        {
            return false;
        }

        // The blocked-code check is part of validation so that such codes reach UseCode and get
        // the alert instead of falling to another detector.
        return
            IsSwissIdentcode(code) ||
            IsIntFromSwitzerlandIdentcode(code) ||
            IsIntToSwitzerlandIdentcode(code) ||
            IsWrongCode(code) ||
            IsGlsIdentcode(code);
    }

    /// <summary>
    /// Matches the international patterns and the 12-digit one; the 18-digit domestic pattern is
    /// left out.
    /// </summary>
    public bool IsAbroadCode(string code)
    {
        return IsIntFromSwitzerlandIdentcode(code) || IsIntToSwitzerlandIdentcode(code) || IsGlsIdentcode(code);
    }

    /// <inheritdoc />
    public async Task UseCode(string code)
    {
        // The scan is tracked for every code, including blocked codes that only get the alert.
        _tracker.TrackEvent("scanner", "scan", "detector-damagecase", Title, "scanner-codes");
        if (!IsWrongCode(code))
        {
            _logger.LogDebug("Detector '{Title}': Code {code} is a Damage Case Code.", Title, code);

            // The scanned code is passed unchanged to the damage-case entry step.
            await _navigationService.NavigateTo(new NavigationMessage("damage-case",
                new DamageCasePageMessage("entry", new DamageCaseIdentifyMessage(code)), false, true, true));
        }
        else
        {
            await _dialogService.DisplayAlert(
                _translationService.Translate("CodeReaderTryAnotherCodeTitle"),
                _translationService.Translate("CodeReaderTryAnotherCode"),
                _translationService.Translate("Confirm"));
        }
    }

    protected bool IsSwissIdentcode(string code)
    {
        // A new Regex with a timeout is built on every call. A match that runs past the timeout
        // throws RegexMatchTimeoutException instead of returning false.
        var ex = new Regex(SwissIdentcodePattern, RegexOptions.None, Constants.RegexTimeoutInSeconds);
        var re = ex.Match(code);

        return re.Success;
    }

    protected bool IsIntFromSwitzerlandIdentcode(string code)
    {
        var ex = new Regex(IntlFromSwitzerlandIdentcodePattern, RegexOptions.None, Constants.RegexTimeoutInSeconds);
        var re = ex.Match(code);

        return re.Success;
    }

    protected bool IsIntToSwitzerlandIdentcode(string code)
    {
        var ex = new Regex(IntlToSwitzerlandIdentcodePattern, RegexOptions.None, Constants.RegexTimeoutInSeconds);
        var re = ex.Match(code);

        return re.Success;
    }

    protected bool IsGlsIdentcode(string code)
    {
        var ex = new Regex(GlsIdentcodePattern, RegexOptions.None, Constants.RegexTimeoutInSeconds);
        var re = ex.Match(code);

        return re.Success;
    }

    public bool IsWrongCode(string code)
    {
        var wrongCodes = _translationService.Translate("WrongBarcodes");
        // Each entry must equal the code exactly and with case; an entry with surrounding spaces
        // never matches.
        if (wrongCodes != "WrongBarcodes") // (if translation is missing, the key is returned) 
        {
            //Eg "*WrongBarcodes": "0123456789|CH99999999999",
            var wrongCodeArray = wrongCodes.Split('|');
            foreach (var wrongCode in wrongCodeArray)
            {
                if (code == wrongCode)
                {
                    return true;
                }
            }
        }

        return false;
    }
}
