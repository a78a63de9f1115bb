/*
 * Carries scanner settings and outcomes: the options (targets, a validation callback and an
 * optional scanner delegate), the raw scan result, and a validation result. The validation result
 * can hold error and message texts plus separate lists of good and bad codes.
 */
namespace RenveRio.Mobile.Business.Services.Scanner;

public class ScannerOptions
{
    public ScanningTargets ScanningTargets { get; set; }

    public Func<string[], ScannerValidationResult> ValidatorFunction;
    public IScanner? ScannerDelegate;

    public string? Language { get; set; }
    public float PromptDelay { get; set; } = 3.0f;
    public string? ScannerTitle { get; set; }
    
    public bool ShowScanImagesButton { get; set; }
}

public class ScannerResult
{
    public ScanState state;
    public string[]? codes;
    public ScanningTargets targets;
}

public class ScannerValidationResult
{
    public EScannerValidationResult Result;
    public string? ErrorTitle;
    public string? ErrorMessage;
    public string? MessageTitle;
    public string? MessageText;
    
    public string[]? GoodCodes;
    public string[]? BadCodes;
}
