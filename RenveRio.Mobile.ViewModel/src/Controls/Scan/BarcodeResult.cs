using Microsoft.Maui.Graphics;

namespace RenveRio.Mobile.ViewModel.Controls.Scan;

/// <summary>
/// One code the camera recognised.
/// </summary>
public class BarcodeResult
{
    public BarcodeTypes BarcodeType { get; set; }

    public BarcodeFormats BarcodeFormat { get; set; }

    /// <summary>
    /// The content in readable form, e.g. a URL or a consignment number.
    /// </summary>
    public string DisplayValue { get; set; }

    public string RawValue { get; set; }

    /// <summary>
    /// The corners of the code in the camera image.
    /// </summary>
    public Point[] CornerPoints { get; set; }

    public byte[] RawData { get; set; }
}
