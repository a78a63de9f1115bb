namespace RenveRio.Mobile.Business.Services.Scanner;

/// <summary>
/// Cancelled is 0, so an unset state reads as Cancelled.
/// </summary>
public enum ScanState
{
    Cancelled,
    Error,
    Scanned,
    Info,
    Proceed
}
