namespace RenveRio.Mobile.ViewModel.Abstraction;

/// <summary>
/// Draws on and resizes images.
/// </summary>
public interface IImageService
{
    /// <summary>
    /// The named image with the text drawn over it.
    /// </summary>
    Task<ImageSource> ImageWithText(string imageName, string text, Color textColor);

    /// <summary>
    /// Scales the encoded image to the size and encodes it again as JPEG with the given quality.
    /// </summary>
    byte[] ResizeImage(byte[] imageData, float width, float height, bool preserveAspectRatio, int compressionPercentage);

    /// <summary>
    /// Scales the image down so that neither side exceeds <paramref name="maxWidthOrHeight"/>.
    /// </summary>
    Stream Downsize(Stream stream, int maxWidthOrHeight);
}
