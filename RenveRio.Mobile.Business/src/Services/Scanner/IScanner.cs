/*
 * Scan returns a ScannerResult and takes an optional validator from string arrays to
 * ScannerValidationResult, null by default. Targets, the images button and the title are settable,
 * and two methods take a finished result.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Maui.Controls;

namespace RenveRio.Mobile.Business.Services.Scanner;

public interface IScanner
{
    Task<ScannerResult> Scan(Func<string[], ScannerValidationResult> validatorFunction = null);

    ScanningTargets ScanningTargets
    {
        get;
        set;
    }

    bool ShowScanImagesButton { get; set; }

    string Title { get; set; }

    void ScannerScanned(ScannerResult result);

    Task HandleScannerResult(ScannerResult scannerResult);
}
