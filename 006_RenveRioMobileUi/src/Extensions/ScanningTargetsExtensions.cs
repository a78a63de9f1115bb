using RenveRio.Mobile.Business.Services.Scanner;

namespace RenveRio.Mobile.Ui.Extensions
{
    public static class ScanningTargetsExtensions
    {
        /// <summary>
        /// Maps combined targets to scanner flags; no matching target gives None.
        /// </summary>
        public static ScannerTypes ToScannerTypes(this ScanningTargets target)
        {
            var scanners = ScannerTypes.None;
            // Every code-type target maps to the single QRCode scanner.
            if (target.HasFlag(ScanningTargets.Barcode) || target.HasFlag(ScanningTargets.Qrcode) || target.HasFlag(ScanningTargets.OneDCode) || target.HasFlag(ScanningTargets.QrCodeWithMosaik))
            {
                scanners |= ScannerTypes.QRCode;
            }

            if (target.HasFlag(ScanningTargets.Healthcard) || target.HasFlag(ScanningTargets.Document))
            {
                // Health cards and documents need document, OCR and recognition scanners together.
                scanners |= (ScannerTypes.Document | ScannerTypes.OCR | ScannerTypes.Recognition);
            }

            if (target.HasFlag(ScanningTargets.PosCard))
            {
                scanners |= ScannerTypes.PosCard;
            }

            if (target.HasFlag(ScanningTargets.BagMail))
            {
                scanners |= ScannerTypes.BagMail;
            }

            return scanners;
        }
    }
}
