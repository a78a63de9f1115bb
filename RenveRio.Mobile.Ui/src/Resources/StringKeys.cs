namespace RenveRio.Mobile.Ui.Resources;

/// <summary>
/// Keys of the translated texts, each named as its key, for use with nameof.
/// </summary>
public static class StringKeys
{
    public const string AnimatedScannerPageBarcodeScanner = nameof(AnimatedScannerPageBarcodeScanner);
    public const string AnimatedScannerPageIndicator = nameof(AnimatedScannerPageIndicator);
    public const string AnimatedScannerPageTitle = nameof(AnimatedScannerPageTitle);
    public const string ScannerConsignmentNumber = nameof(ScannerConsignmentNumber);
    public const string ScannerOpenAccessibility = nameof(ScannerOpenAccessibility);
    public const string ScannerOpenAccessibilityHelpText = nameof(ScannerOpenAccessibilityHelpText);
}
