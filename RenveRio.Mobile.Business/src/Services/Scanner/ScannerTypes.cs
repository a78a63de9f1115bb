/*
 * Bit flags for barcode kinds; the lowest is QRCode at 2, so no member has the value 1.
 */
using System;

namespace RenveRio.Mobile.Business.Services.Scanner;

[Flags]
public enum ScannerTypes
{
    QRCode = 1 << 1,
    DataMatrix = 1 << 2,

    Code39 = 1 << 3,
    Code128 = 1 << 4,
    ITF = 1 << 5
}
