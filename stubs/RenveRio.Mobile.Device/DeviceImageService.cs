// Device stand-in for the Android layer's image service: the same resizing, text stamping and
// downsizing, drawn with SkiaSharp instead of Android bitmaps.
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.ViewModel.Abstraction;
using SkiaSharp;

namespace RenveRio.Mobile.Device;

public class DeviceImageService : IImageService
{
    private readonly ILogger<DeviceImageService>? _logger;
    private readonly Dictionary<string, SKBitmap> _bitmapCache = new();

    public DeviceImageService(IServiceProvider serviceProvider)
    {
        _logger = serviceProvider.GetService(typeof(ILogger<DeviceImageService>)) as ILogger<DeviceImageService>;
    }

    public Task<ImageSource> ImageWithText(string imageName, string text, Color textColor)
    {
        _logger?.LogDebug("ImageWithText({imageName}, {text})", imageName, text);

        // Drawn on a copy, so text never shows up in the next image built from the same file.
        var bitmap = GetBitmap(imageName).Copy();
        using (var canvas = new SKCanvas(bitmap))
        using (var font = new SKFont(SKTypeface.FromFamilyName(null, SKFontStyle.Bold), 14))
        using (var paint = new SKPaint { IsAntialias = true, Color = ToSkia(textColor) })
        {
            var xPos = (bitmap.Width / 2f) - (font.MeasureText(text) / 2f);
            // Ascent is negative and descent positive: half their sum centres the glyphs.
            var yPos = (bitmap.Height / 2f) - ((font.Metrics.Descent + font.Metrics.Ascent) / 2f);
            canvas.DrawText(text, xPos, yPos, SKTextAlign.Left, font, paint);
        }

        var png = Encode(bitmap, SKEncodedImageFormat.Png, 100);
        return Task.FromResult(ImageSource.FromStream(() => new MemoryStream(png)));
    }

    /// <summary>
    /// Returns null for empty input or bytes that cannot be decoded. The output is always JPEG,
    /// and an image that already fits is never enlarged.
    /// </summary>
    public byte[] ResizeImage(byte[] imageData, float width, float height, bool preserveAspectRatio, int compressionPercentage)
    {
        if (imageData == null || imageData.Length == 0)
            return null;

        using var original = SKBitmap.Decode(imageData);
        if (original == null)
            return null;

        if (original.Width <= width && original.Height <= height)
        {
            width = original.Width;
            height = original.Height;
        }

        float newWidth = width;
        float newHeight = height;
        if (preserveAspectRatio)
        {
            var bestRatio = Math.Min(width / original.Width, height / original.Height);
            newWidth = (int)(original.Width * bestRatio);
            newHeight = (int)(original.Height * bestRatio);
        }

        using var resized = original.Resize(new SKImageInfo(Math.Max(1, (int)newWidth), Math.Max(1, (int)newHeight)), new SKSamplingOptions(SKFilterMode.Linear));
        return Encode(resized, SKEncodedImageFormat.Jpeg, compressionPercentage);
    }

    /// <summary>
    /// Scales the image so its longer side is at most <paramref name="maxWidthOrHeight" />, as PNG.
    /// </summary>
    public Stream Downsize(Stream stream, int maxWidthOrHeight)
    {
        using var original = SKBitmap.Decode(stream);
        var ratio = Math.Min(1f, maxWidthOrHeight / (float)Math.Max(original.Width, original.Height));
        using var resized = original.Resize(new SKImageInfo(Math.Max(1, (int)(original.Width * ratio)), Math.Max(1, (int)(original.Height * ratio))), new SKSamplingOptions(SKFilterMode.Linear));
        return new MemoryStream(Encode(resized, SKEncodedImageFormat.Png, 100));
    }

    private SKBitmap GetBitmap(string fileName)
    {
        if (_bitmapCache.TryGetValue(fileName, out var cached))
            return cached;

        var path = new[] { fileName, Path.Combine(AppContext.BaseDirectory, fileName), Path.Combine(AppContext.BaseDirectory, "Resources", "Images", fileName) }
            .FirstOrDefault(File.Exists)
            ?? throw new InvalidOperationException($"Could not get Bitmap for {fileName}.");

        var bitmap = SKBitmap.Decode(path) ?? throw new InvalidOperationException($"Could not decode {fileName}.");
        _bitmapCache[fileName] = bitmap;
        return bitmap;
    }

    private static byte[] Encode(SKBitmap bitmap, SKEncodedImageFormat format, int quality)
    {
        using var image = SKImage.FromBitmap(bitmap);
        using var data = image.Encode(format, quality);
        return data.ToArray();
    }

    private static SKColor ToSkia(Color color) =>
        new((byte)(color.Red * 255), (byte)(color.Green * 255), (byte)(color.Blue * 255), (byte)(color.Alpha * 255));
}
