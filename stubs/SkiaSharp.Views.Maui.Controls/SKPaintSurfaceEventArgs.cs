// Stand-in for the SkiaSharp.Views.Maui.Core package: what a view hands to its painting code.
namespace SkiaSharp.Views.Maui;

/// <summary>The surface to paint on and its size and format.</summary>
public class SKPaintSurfaceEventArgs : EventArgs
{
    public SKPaintSurfaceEventArgs(SKSurface surface, SKImageInfo info)
    {
        Surface = surface;
        Info = info;
    }

    public SKSurface Surface { get; }

    public SKImageInfo Info { get; }
}
