/*
 * Recognises Swiss and international identcodes for the Pick At Home flow and sends accepted ones
 * to the "mcs" parcel-entry page. A code passes IsValidCode when it fits either pattern and is not
 * in the translated "WrongBarcodes" list. UseCode checks that list again and shows a "try another
 * code" alert instead of navigating. HandleShipmentCode applies the same two patterns to each line
 * of a multi-line scan. The logger and dialog service are resolved from the stored provider only
 * on the path that needs them.
 */
using System.Text.RegularExpressions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;

namespace RenveRio.Mobile.ViewModel.Services.Detectors;

public class PickAtHomeDetector(IServiceProvider serviceProvider) : IPickAtHomeDetector
{
    private readonly IServiceProvider _serviceProvider = serviceProvider;
    private readonly ITranslationService _translationService = serviceProvider.GetRequiredService<ITranslationService>();

    private readonly INavigationService _navigationService = serviceProvider.GetRequiredService<INavigationService>();
    private readonly ITracker _tracker = serviceProvider.GetRequiredService<ITracker>();
    public string Title => _translationService.Translate("PickAtHomeTitle");

    /// <summary>
    /// Eighteen digits; IsSwissIdentcode removes dots first, so "98.12.123456.12345678" becomes 18
    /// digits and matches.
    /// </summary>
    private string SwissIdentcodePattern { get; } = @"^[0-9]{18}$";

    /// <summary>
    /// Two uppercase letters, nine digits and two uppercase letters, e.g. "AB123456789CD";
    /// lowercase letters do not match because no IgnoreCase option is set.
    /// </summary>
    private string IntlIdentcodePattern { get; } = "^[A-Z]{2}[0-9]{9}[A-Z]{2}$";

    public bool IsValidCode(string code) => code != null && (IsSwissIdentcode(code) || IsIntIdentcode(code)) && !IsWrongCode(code);

    public async Task UseCode(string code)
    {
        _tracker.TrackEvent("scanner", "scan", "detector-pickathome", Title, "scanner-codes");

        // The wrong-code check is repeated here, so a listed code that reaches UseCode shows the
        // alert rather than opening parcel entry.
        if (!IsWrongCode(code))
        {
            _serviceProvider.GetRequiredService<ILogger<PickAtHomeDetector>>().LogDebug("Detector '{Title}': Code {Code} is a Pick At Home Code.", Title, code);

            await _navigationService.NavigateTo(new NavigationMessage("mcs", new McsPageMessage("parcel-entry", new McsMessage(code))));
        }
        else
        {
            var dialogService = _serviceProvider.GetRequiredService<IDialogService>();
            await dialogService.DisplayAlert(_translationService.Translate("CodeReaderTryAnotherCodeTitle"), _translationService.Translate("CodeReaderTryAnotherCode"), _translationService.Translate("Confirm"));
        }
    }

    /// <summary>
    /// Splits on '\n' and keeps, in order, each line that fits either pattern; lines are not
    /// trimmed and the wrong-code list is not applied. A null code throws at Split.
    /// </summary>
    public List<string> HandleShipmentCode(string code)
    {
        string[] codeArray = code.Split('\n');

        List<string> tmpCodeArray = [];

        foreach (var tmpCode in codeArray)
        {
            if (IsSwissIdentcode(tmpCode) || IsIntIdentcode(tmpCode))
            {
                tmpCodeArray.Add(tmpCode);
            }
        }

        return tmpCodeArray;
    }

    protected bool IsSwissIdentcode(string code) => new Regex(SwissIdentcodePattern, RegexOptions.None, Constants.RegexTimeoutInSeconds).Match(code.Replace(".", string.Empty)).Success;

    protected bool IsIntIdentcode(string code) => new Regex(IntlIdentcodePattern, RegexOptions.None, Constants.RegexTimeoutInSeconds).Match(code).Success;

    public bool IsWrongCode(string code)
    {
        // When the translation service returns the key itself, the list is treated as absent and
        // no code counts as wrong.
        var translatedWrongCodes = _translationService.Translate("WrongBarcodes");

        if (translatedWrongCodes != "WrongBarcodes")
        {
            // Entries are separated by '|', so a translation "A|B" yields "A" and "B", each
            // compared to the code by exact, case-sensitive equality.
            string[] wrongCodes = translatedWrongCodes.Split('|');

            foreach (var wrongCode in wrongCodes)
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
