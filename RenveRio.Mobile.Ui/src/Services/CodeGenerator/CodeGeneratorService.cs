/*
 * Renders text as a 400 by 400 QR code or a 1200 by 400 Code 128 barcode with ZXing into an
 * Android bitmap and exposes it as a MAUI ImageSource.
 */
using ZXing;
using ZXing.Common;
using ZXing.Mobile;
using RenveRio.Mobile.ViewModel.Abstraction;

namespace RenveRio.Mobile.Ui.Services.CodeGenerator;

public class CodeGeneratorService : ICodeGeneratorService
{
    public ImageSource GetQrCode(string content) => GenerateCode(BarcodeFormat.QR_CODE, new EncodingOptions { Height = 400, Width = 400 }, content);

    public ImageSource GetBarcode(string content) => GenerateCode(BarcodeFormat.CODE_128, new EncodingOptions { Height = 400, Width = 1200}, content);

    private ImageSource GenerateCode(BarcodeFormat barcodeFormat, EncodingOptions encodingOptions, string content)
    {
        var writer = new BarcodeWriter
        {
            Format = barcodeFormat,
            Options = encodingOptions
        };
        // The bitmap is drawn once here; the stream factory below re-encodes it to PNG each time
        // the image source opens a stream.
        var qrBitmap = writer.Write(content);
        return ImageSource.FromStream(() =>
        {
            var stream = new MemoryStream();
            qrBitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 100, stream);
            // Compress leaves the position at the end, so rewinding is needed for the consumer to
            // read the PNG from the start.
            stream.Seek(0, SeekOrigin.Begin);
            return stream;
        });
    }
}
