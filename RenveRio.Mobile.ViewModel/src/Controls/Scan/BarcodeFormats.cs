namespace RenveRio.Mobile.ViewModel.Controls.Scan;

/// <summary>
/// The symbology of a recognised code. The values are the format flags of the platform's barcode
/// recogniser, so its format value converts by a cast.
/// </summary>
[Flags]
public enum BarcodeFormats
{
    None = 0,
    Code128 = 1,
    Code39 = 2,
    Code93 = 4,
    CodaBar = 8,
    DataMatrix = 16,
    Ean13 = 32,
    Ean8 = 64,
    Itf = 128,
    QRCode = 256,
    Upca = 512,
    Upce = 1024,
    Pdf417 = 2048,
    Aztec = 4096
}
