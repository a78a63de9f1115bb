/*
 * Produces Android bitmaps for the UI layer. ImageWithText loads an image through a cache keyed by
 * filename, draws bold centred text onto a mutable copy, and exposes the result as a PNG
 * ImageSource. ResizeImage and Downsize rescale raw bytes or streams without touching that cache.
 * GetBitmap is the only code that reads or writes the cache, and it always returns a copy, so
 * drawing never alters a cached bitmap.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using AndroidX.Core.Content;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Compatibility.Platform.Android;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Graphics.Platform;
using RenveRio.Mobile.ViewModel.Abstraction;
using Image = Microsoft.Maui.Controls.Image;
using Color = Microsoft.Maui.Graphics.Color;
using Paint = Android.Graphics.Paint;

namespace RenveRio.Mobile.Ui.Services.ImageService;

public class ImageService : IImageService
{
    private readonly ILogger<ImageService> Logger;

    private Context Context { get; set; }

    /// <summary>
    /// Entries are added on first load and never removed, so each distinct filename keeps its
    /// decoded bitmap alive for the lifetime of the service.
    /// </summary>
    private IDictionary<string, Bitmap> _bitmapCache = new Dictionary<string, Bitmap>();

    public ImageService(IServiceProvider serviceProvider)
    {
        Logger = serviceProvider.GetRequiredService<ILogger<ImageService>>();
        Context = Android.App.Application.Context;
    }

    public async Task<ImageSource> ImageWithText(string imageName, string text, Color textColor)
    {
        Logger.LogDebug("ImageWithText({imageName}, {text})", imageName, text);
        // Get an editable bitmap of the image
        var inputBitmap = await GetBitmap(imageName);

        // Display density turns the 14-unit text size into pixels. For example, density 2.625
        // gives (int)36.75 = 36 px. A missing context falls back to 1.
        var scale = Context?.Resources?.DisplayMetrics?.Density ?? 1;

        var bitmap = inputBitmap;

        // Create a bitmap canvas
        var canvas = new Canvas(bitmap);

        var foreground = new Paint(PaintFlags.AntiAlias)
        {
            // Set the text color
            Color = textColor.ToAndroid(),
            // Set the text size
            TextSize = (int)(14 * scale)
        };
        // Set the text font
        foreground.SetTypeface(Typeface.Create(Typeface.Default, TypefaceStyle.Bold));

        // Calculate the positions
        var xPos = Convert.ToSingle((bitmap.Width / 2) - (foreground.MeasureText(text) / 2f));
        // Ascent is negative and descent positive, so subtracting their average lowers the
        // baseline to centre the glyphs vertically. For example, ascent -30 and descent 8 on a 100
        // px bitmap give 50 + 11 = 61.
        var yPos = Convert.ToSingle(bitmap.Height / 2) - ((foreground.Descent() + foreground.Ascent()) / 2f);

        // Write the text onto the bitmap
        canvas.DrawText(text, xPos, yPos, foreground);

        // Create the output ImageSource
        var outputImageSource = ImageSource.FromStream(() =>
        {
            // The factory runs each time the source is read and recompresses the bitmap into a
            // fresh stream. The rewind is needed because Compress leaves the position at the end.
            var ms = new MemoryStream();
            // Save the bitmap to a memory stream in PNG format
            bitmap.Compress(Bitmap.CompressFormat.Png, 100, ms);
            ms.Seek(0, SeekOrigin.Begin);
            return ms;
        });

        return outputImageSource;
    }

    private async Task<Bitmap> GetBitmap(string filename)
    {
        Bitmap bitmap;

        if (_bitmapCache.ContainsKey(filename))
        {
            _bitmapCache.TryGetValue(filename, out var cachedBitmap);
            if (cachedBitmap == null)
                throw new InvalidOperationException("Could not get Bitmap from cache.");
            bitmap = cachedBitmap;
        }
        else
        {
            // On a miss, the image is decoded through the compatibility file handler and stored.
            // TryAdd leaves any existing entry in place.
            var fileHandler = new FileImageSourceHandler();
            var fileImageSource = new FileImageSource() { File = filename };
            var result = await fileHandler.LoadImageAsync(fileImageSource, Context);
            bitmap = result;
            _bitmapCache.TryAdd(filename, bitmap);
        }    

        // Canvas needs a mutable bitmap, which is why the copy is mutable. It keeps the source
        // configuration, or uses ARGB_8888 when that is unknown.
        bitmap = bitmap.Copy(bitmap.GetConfig() ?? Bitmap.Config.Argb8888, true) ?? throw new InvalidOperationException("Could not create Bitmap.");

        return bitmap;
    }

    public byte[] ResizeImage(byte[] imageData, float width, float height, bool preserveAspectRatio, int compressionPercentage)
    {
        // Empty or undecodable input yields null rather than an exception.
        if (imageData == null || imageData.Length == 0)
            return null;

        var originalImage = BitmapFactory.DecodeByteArray(imageData, 0, imageData.Length);
        if (originalImage == null)
            return null;

        var originalWidth = originalImage.Width;
        var originalHeight = originalImage.Height;

        // An image that already fits inside the box keeps its own size instead of being scaled up.
        if (originalWidth <= width && originalHeight <= height)
        {
            width = (int)originalWidth;
            height = (int)originalHeight;
        }

        float newWidth;
        float newHeight;

        if (preserveAspectRatio)
        {
            var widthRatio = width / (float)originalWidth;
            var heightRatio = height / (float)originalHeight;
            // The smaller ratio makes the result fit both limits. For example, 4000x3000 into a
            // 1000x1000 box gives ratios 0.25 and 0.333, so the result is 1000x750.
            var bestRatio = heightRatio < widthRatio ? heightRatio : widthRatio;

            newWidth = (int)(originalWidth * bestRatio);
            newHeight = (int)(originalHeight * bestRatio);
        }
        else
        {
            newWidth = width;
            newHeight = height;
        }

        var bitmapResized =
            Bitmap.CreateScaledBitmap(originalImage, (int)newWidth, (int)newHeight, false);

        byte[] newImageData;
        using (var stream = new MemoryStream())
        {
            bitmapResized.Compress(Bitmap.CompressFormat.Jpeg, compressionPercentage, stream);
            newImageData = stream.ToArray();
        }

        bitmapResized.Recycle();
        // CreateScaledBitmap can return the source bitmap itself when the size is unchanged, so
        // this reference check keeps that bitmap from being recycled twice.
        if (!ReferenceEquals(bitmapResized, originalImage))
            originalImage.Recycle();

        return newImageData;
    }

    public Stream Downsize(Stream stream, int maxWidthOrHeight)
    {
        var image = PlatformImage.FromStream(stream);
        // The decoded image is shrunk so its longer side fits maxWidthOrHeight, the intermediate
        // image is disposed, and the result is re-encoded into a new stream.
        var memoryStream = image.Downsize(maxWidthOrHeight, true).AsStream();
        return memoryStream;
    }
}
