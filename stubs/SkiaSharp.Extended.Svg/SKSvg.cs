// Stand-in for the SkiaSharp.Extended.Svg package: an SVG document as a SkiaSharp picture.
namespace SkiaSharp.Extended.Svg;

/// <summary>Loads an SVG document; <see cref="Picture"/> then draws it.</summary>
public class SKSvg
{
    private readonly global::Svg.Skia.SKSvg _svg = new();

    /// <summary>The loaded document, or null before a document has been loaded.</summary>
    public SKPicture? Picture => _svg.Picture;

    /// <summary>Reads an SVG document from <paramref name="stream"/>.</summary>
    public SKPicture? Load(Stream stream) => _svg.Load(stream);
}
