// Device stand-in for the Android layer's code generator: the same QR (400x400) and CODE_128
// (1200x400) codes, written by ZXing.Net as pixel data and encoded to PNG with SkiaSharp.
using RenveRio.Mobile.ViewModel.Abstraction;
using SkiaSharp;
using ZXing;
using ZXing.Common;

namespace RenveRio.Mobile.Device;

public class DeviceCodeGeneratorService : ICodeGeneratorService
{
    public ImageSource GetQrCode(string content) => GenerateCode(BarcodeFormat.QR_CODE, new EncodingOptions { Height = 400, Width = 400 }, content);

    public ImageSource GetBarcode(string content) => GenerateCode(BarcodeFormat.CODE_128, new EncodingOptions { Height = 400, Width = 1200 }, content);

    /// <summary>
    /// The PNG bytes of the code.
    /// </summary>
    public static byte[] EncodePng(BarcodeFormat format, EncodingOptions options, string content)
    {
        var writer = new BarcodeWriterPixelData { Format = format, Options = options };
        var pixels = writer.Write(content);

        // ZXing writes BGRA, four bytes a pixel.
        using var bitmap = new SKBitmap(new SKImageInfo(pixels.Width, pixels.Height, SKColorType.Bgra8888, SKAlphaType.Premul));
        System.Runtime.InteropServices.Marshal.Copy(pixels.Pixels, 0, bitmap.GetPixels(), pixels.Pixels.Length);
        using var image = SKImage.FromBitmap(bitmap);
        using var data = image.Encode(SKEncodedImageFormat.Png, 100);
        return data.ToArray();
    }

    private static ImageSource GenerateCode(BarcodeFormat format, EncodingOptions options, string content)
    {
        var png = EncodePng(format, options, content);
        return ImageSource.FromStream(() => new MemoryStream(png));
    }
}
