using RenveRio.Mobile.Business.Services.Scanner;

namespace RenveRio.Mobile.Ui.Extensions
{
    public static class ScanningTargetsExtensions
    {
        /// <summary>
        /// Maps the code-format targets to scanner format flags; targets naming no format give no flags.
        /// </summary>
        public static ScannerTypes ToScannerTypes(this ScanningTargets target)
        {
            ScannerTypes scanners = default;
            // The unified target reads every format; a 1D barcode target reads the linear ones.
            if (target.HasFlag(ScanningTargets.MlKitUnified))
            {
                scanners |= ScannerTypes.QRCode | ScannerTypes.DataMatrix | ScannerTypes.Code39 | ScannerTypes.Code128 | ScannerTypes.ITF;
            }

            if (target.HasFlag(ScanningTargets.Barcode1D) || target.HasFlag(ScanningTargets.MlKitBarcode))
            {
                scanners |= ScannerTypes.Code39 | ScannerTypes.Code128 | ScannerTypes.ITF;
            }

            if (target.HasFlag(ScanningTargets.QrCode) || target.HasFlag(ScanningTargets.MlKitQrCode))
            {
                scanners |= ScannerTypes.QRCode;
            }

            if (target.HasFlag(ScanningTargets.Datamatrix))
            {
                scanners |= ScannerTypes.DataMatrix;
            }

            if (target.HasFlag(ScanningTargets.Code39))
            {
                scanners |= ScannerTypes.Code39;
            }

            if (target.HasFlag(ScanningTargets.Code128))
            {
                scanners |= ScannerTypes.Code128;
            }

            return scanners;
        }
    }
}
