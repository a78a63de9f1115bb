/*
 * OpenScanner takes scanning target flags, and showScanImagesButton defaults to false.
 */
using System.Threading.Tasks;

namespace RenveRio.Mobile.Business.Services.Scanner;

public interface IScannerService
{
    Task OpenScanner(ScanningTargets targets, bool showScanImagesButton = false);
}
