// Stand-in for the SkiaSharp.Views.Maui.Controls package: a view whose content is painted with SkiaSharp.
using Microsoft.Maui.Controls;

namespace SkiaSharp.Views.Maui.Controls;

/// <summary>
/// A view painted by <see cref="OnPaintSurface"/> and the <see cref="PaintSurface"/> event. With
/// no screen here, <see cref="InvalidateSurface"/> paints at once into an off-screen surface of the
/// view's size; <see cref="CanvasSize"/> is the size of the last one.
/// </summary>
public class SKCanvasView : View
{
    /// <summary>Raised to paint the view.</summary>
    public event EventHandler<SKPaintSurfaceEventArgs>? PaintSurface;

    /// <summary>The size in pixels of the surface last painted.</summary>
    public SKSize CanvasSize { get; private set; }

    /// <summary>Paints the view again; nothing happens while it has no size.</summary>
    public void InvalidateSurface()
    {
        var width = (int)Math.Ceiling(Width);
        var height = (int)Math.Ceiling(Height);
        if (width <= 0 || height <= 0)
        {
            return;
        }

        var info = new SKImageInfo(width, height, SKImageInfo.PlatformColorType, SKAlphaType.Premul);
        using var surface = SKSurface.Create(info);
        if (surface is null)
        {
            return;
        }

        CanvasSize = new SKSize(width, height);
        OnPaintSurface(new SKPaintSurfaceEventArgs(surface, info));
        surface.Canvas.Flush();
    }

    /// <summary>Paints the surface; raises <see cref="PaintSurface"/>.</summary>
    protected virtual void OnPaintSurface(SKPaintSurfaceEventArgs e)
    {
        PaintSurface?.Invoke(this, e);
    }
}
