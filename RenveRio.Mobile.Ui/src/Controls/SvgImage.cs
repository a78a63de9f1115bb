/*
 * Renders SVG bytes on a Skia canvas, scaled uniformly to fit the view and centred, with an
 * optional background fill behind it. Changing SvgData, the binding context or the allocated size
 * invalidates the surface, which triggers OnPaintSurface. That method wraps the bytes in a stream
 * for DrawSvg and logs any exception instead of letting it escape. Changing SvgBackgroundColor
 * does not invalidate the surface by itself.
 */
using System;
using System.IO;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Graphics.Text;
using Microsoft.Maui.Layouts;
using SkiaSharp;
using SkiaSharp.Extended.Svg;
using SkiaSharp.Views.Maui;
using SkiaSharp.Views.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace RenveRio.Mobile.Ui.Controls;

public class SvgImage : SKCanvasView
{
	#region SvgDataProperty
	public static readonly BindableProperty SvgDataProperty = BindableProperty.Create(
		nameof(SvgData), typeof(byte[]), typeof(SvgImage), null, BindingMode.TwoWay,
		propertyChanged: OnPropertyChanged);

	public byte[]? SvgData
	{
		get => (byte[]?)GetValue(SvgDataProperty);
		set => SetValue(SvgDataProperty, value);
	}

	/// <summary>
	/// Invalidating makes the next paint pass read the new SvgData.
	/// </summary>
	static void OnPropertyChanged(BindableObject bindable, object? oldValue, object? newValue)
	{
		if ((bindable as SKCanvasView)! is { } skCanvasView)
		{
			skCanvasView.InvalidateSurface();
		}
	}
	#endregion

	#region SvgBackgroundColorProperty
	public static readonly BindableProperty SvgBackgroundColorProperty = BindableProperty.Create(
		nameof(SvgBackgroundColor), typeof(Color), typeof(SvgImage), null, BindingMode.TwoWay);

	public Color? SvgBackgroundColor
	{
		get => (Color?)GetValue(SvgBackgroundColorProperty);
		set => SetValue(SvgBackgroundColorProperty, value);
	}
	#endregion

	readonly ILogger<SvgImage> _logger;

	public SvgImage(IServiceProvider serviceProvider)
	{
		_logger = serviceProvider.GetRequiredService<ILogger<SvgImage>>();
	}

	protected override void OnBindingContextChanged()
	{
		base.OnBindingContextChanged();
		InvalidateSurface();
	}

	protected override void OnSizeAllocated(double width, double height)
	{
		base.OnSizeAllocated(width, height);
		InvalidateSurface();
	}

	protected override void OnPaintSurface(SKPaintSurfaceEventArgs e)
	{
		base.OnPaintSurface(e);

		try
		{
			var surface = e.Surface;
			var canvas = surface.Canvas;


			// With null or empty data, DrawSvg is skipped, so this pass neither clears nor draws.
			if (SvgData is { Length: > 0 })
			{
				//We need to dispose IDisposable when stream reading is complete. Hence using.
				using var stream = new MemoryStream(SvgData);
				DrawSvg(canvas, stream, e);
			}

		}
		catch (Exception e1)
		{
			_logger.LogError(e1, "Exception in OnPaintSurface");
		}
	}

	void DrawSvg(SKCanvas canvas, Stream stream, SKPaintSurfaceEventArgs e)
	{
		var info = e.Info;

		var rect = info.Rect;

		canvas.Clear();

		var svg = new SKSvg();
		svg.Load(stream);

		var bounds = svg.Picture!.CullRect;

		// calc the scaling need to fit to the screen
		var xRatio = rect.Width / bounds.Width;
		// For example, a 200x100 view and a 50x50 SVG give ratios 4 and 2; taking the minimum, 2,
		// keeps the aspect ratio and yields a centred 100x100 image.
		var yRatio = rect.Height / bounds.Height;

		// The order matters: move the origin to the view centre, scale, then shift so the SVG
		// centre lands on that origin.
		canvas.Translate(rect.MidX, rect.MidY);
		canvas.Scale(Math.Min(xRatio, yRatio));
		canvas.Translate(-bounds.MidX, -bounds.MidY);


		//Set background only for the smaller area covering the original SVG size
		if (SvgBackgroundColor is not null
		    && SKColor.TryParse(SvgBackgroundColor.ToHex(), out var skColor))
		{
			var paint = new SKPaint { Color = skColor };
			// This rectangle is drawn in SVG coordinates, so it is scaled along with the picture.
			canvas.DrawRect(0, 0, bounds.Width, bounds.Height, paint);
		}


		// draw the SVG onto the canvas
		canvas.DrawPicture(svg.Picture);
		// Restoring the identity matrix keeps these transforms out of later drawing on this
		// canvas.
		canvas.ResetMatrix();
	}
}
