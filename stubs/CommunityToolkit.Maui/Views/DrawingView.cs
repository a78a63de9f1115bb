// Stand-in for the CommunityToolkit.Maui package (not served here): a surface the user draws lines
// on, and the export of lines to a PNG image.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows.Input;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Core.Views;
using SkiaSharp;

namespace CommunityToolkit.Maui.Views;

/// <summary>
/// Collects the strokes drawn on it (start, drag and end interactions of the GraphicsView) as
/// <see cref="Lines"/>, draws them, and passes each finished stroke to
/// <see cref="DrawingLineCompletedCommand"/>.
/// </summary>
public class DrawingView : GraphicsView
{
	/// <summary>Backs <see cref="Lines"/>.</summary>
	public static readonly BindableProperty LinesProperty =
		BindableProperty.Create(nameof(Lines), typeof(ObservableCollection<IDrawingLine>), typeof(DrawingView), null, BindingMode.TwoWay,
			defaultValueCreator: _ => new ObservableCollection<IDrawingLine>(), propertyChanged: OnLinesChanged);

	/// <summary>Backs <see cref="IsMultiLineModeEnabled"/>.</summary>
	public static readonly BindableProperty IsMultiLineModeEnabledProperty =
		BindableProperty.Create(nameof(IsMultiLineModeEnabled), typeof(bool), typeof(DrawingView), false);

	/// <summary>Backs <see cref="ShouldClearOnFinish"/>.</summary>
	public static readonly BindableProperty ShouldClearOnFinishProperty =
		BindableProperty.Create(nameof(ShouldClearOnFinish), typeof(bool), typeof(DrawingView), false);

	/// <summary>Backs <see cref="DrawingLineCompletedCommand"/>.</summary>
	public static readonly BindableProperty DrawingLineCompletedCommandProperty =
		BindableProperty.Create(nameof(DrawingLineCompletedCommand), typeof(ICommand), typeof(DrawingView));

	/// <summary>Backs <see cref="LineColor"/>.</summary>
	public static readonly BindableProperty LineColorProperty =
		BindableProperty.Create(nameof(LineColor), typeof(Color), typeof(DrawingView), Colors.Black);

	/// <summary>Backs <see cref="LineWidth"/>.</summary>
	public static readonly BindableProperty LineWidthProperty =
		BindableProperty.Create(nameof(LineWidth), typeof(float), typeof(DrawingView), 5f);

	DrawingLine? currentLine;

	public DrawingView()
	{
		Drawable = new LinesDrawable(this);
		StartInteraction += OnStartInteraction;
		DragInteraction += OnDragInteraction;
		EndInteraction += OnEndInteraction;
		Lines.CollectionChanged += OnLinesCollectionChanged;
	}

	/// <summary>The drawn lines.</summary>
	public ObservableCollection<IDrawingLine> Lines
	{
		get => (ObservableCollection<IDrawingLine>)GetValue(LinesProperty);
		set => SetValue(LinesProperty, value);
	}

	/// <summary>When false, a new stroke replaces the lines drawn before.</summary>
	public bool IsMultiLineModeEnabled
	{
		get => (bool)GetValue(IsMultiLineModeEnabledProperty);
		set => SetValue(IsMultiLineModeEnabledProperty, value);
	}

	/// <summary>When true, the lines are cleared after each finished stroke.</summary>
	public bool ShouldClearOnFinish
	{
		get => (bool)GetValue(ShouldClearOnFinishProperty);
		set => SetValue(ShouldClearOnFinishProperty, value);
	}

	/// <summary>Executed with the finished line after each stroke.</summary>
	public ICommand? DrawingLineCompletedCommand
	{
		get => (ICommand?)GetValue(DrawingLineCompletedCommandProperty);
		set => SetValue(DrawingLineCompletedCommandProperty, value);
	}

	/// <summary>The colour of new strokes.</summary>
	public Color LineColor
	{
		get => (Color)GetValue(LineColorProperty);
		set => SetValue(LineColorProperty, value);
	}

	/// <summary>The width of new strokes.</summary>
	public float LineWidth
	{
		get => (float)GetValue(LineWidthProperty);
		set => SetValue(LineWidthProperty, value);
	}

	/// <summary>
	/// Renders <paramref name="lines"/> as a PNG on <paramref name="background"/>. The image covers
	/// the box around all points, scaled evenly to fit <paramref name="imageSize"/>. With no points
	/// the stream is empty.
	/// </summary>
	public static Task<Stream> GetImageStream(IEnumerable<IDrawingLine> lines, Size imageSize, Color? background)
		=> Task.Run(() => Render(lines.ToList(), imageSize, background ?? Colors.Transparent));

	/// <summary>Renders <paramref name="lines"/> as a PNG on the colour of <paramref name="background"/>.</summary>
	public static Task<Stream> GetImageStream(IEnumerable<IDrawingLine> lines, Size imageSize, Brush? background)
		=> GetImageStream(lines, imageSize, BrushColor(background));

	static Color? BrushColor(Brush? brush) => brush switch
	{
		SolidColorBrush solid => solid.Color,
		GradientBrush { GradientStops.Count: > 0 } gradient => gradient.GradientStops[0].Color,
		_ => null
	};

	static Stream Render(IReadOnlyList<IDrawingLine> lines, Size imageSize, Color background)
	{
		var points = lines.SelectMany(line => line.Points).ToList();
		if (points.Count == 0 || imageSize.Width <= 0 || imageSize.Height <= 0)
		{
			return Stream.Null;
		}

		var minX = points.Min(p => p.X);
		var minY = points.Min(p => p.Y);
		var boundsWidth = Math.Max(1f, points.Max(p => p.X) - minX);
		var boundsHeight = Math.Max(1f, points.Max(p => p.Y) - minY);
		var scale = (float)Math.Min(imageSize.Width / boundsWidth, imageSize.Height / boundsHeight);
		var width = Math.Max(1, (int)Math.Round(boundsWidth * scale));
		var height = Math.Max(1, (int)Math.Round(boundsHeight * scale));

		using var bitmap = new SKBitmap(width, height);
		using (var canvas = new SKCanvas(bitmap))
		{
			canvas.Clear(ToSkia(background));
			canvas.Scale(scale);
			canvas.Translate(-minX, -minY);
			foreach (var line in lines.Where(line => line.Points.Count > 1))
			{
				using var paint = new SKPaint
				{
					Color = ToSkia(line.LineColor ?? Colors.Black),
					StrokeWidth = line.LineWidth,
					Style = SKPaintStyle.Stroke,
					StrokeCap = SKStrokeCap.Round,
					StrokeJoin = SKStrokeJoin.Round,
					IsAntialias = true
				};
				using var path = new SKPath();
				path.MoveTo(line.Points[0].X, line.Points[0].Y);
				foreach (var point in line.Points.Skip(1))
				{
					path.LineTo(point.X, point.Y);
				}
				canvas.DrawPath(path, paint);
			}
		}

		var stream = new MemoryStream();
		using (var image = SKImage.FromBitmap(bitmap))
		using (var data = image.Encode(SKEncodedImageFormat.Png, 100))
		{
			data.SaveTo(stream);
		}
		stream.Position = 0;
		return stream;
	}

	static SKColor ToSkia(Color color)
	{
		color.ToRgba(out var r, out var g, out var b, out var a);
		return new SKColor(r, g, b, a);
	}

	void OnStartInteraction(object? sender, TouchEventArgs e)
	{
		if (!IsEnabled)
		{
			return;
		}
		if (!IsMultiLineModeEnabled)
		{
			Lines.Clear();
		}
		currentLine = new DrawingLine
		{
			LineColor = LineColor,
			LineWidth = LineWidth,
			Points = new ObservableCollection<PointF>(e.Touches)
		};
		Lines.Add(currentLine);
		Invalidate();
	}

	void OnDragInteraction(object? sender, TouchEventArgs e)
	{
		if (currentLine is null)
		{
			return;
		}
		foreach (var point in e.Touches)
		{
			currentLine.Points.Add(point);
		}
		Invalidate();
	}

	void OnEndInteraction(object? sender, TouchEventArgs e)
	{
		if (currentLine is null)
		{
			return;
		}
		var line = currentLine;
		currentLine = null;

		if (DrawingLineCompletedCommand?.CanExecute(line) == true)
		{
			DrawingLineCompletedCommand.Execute(line);
		}
		if (ShouldClearOnFinish)
		{
			Lines.Clear();
		}
		Invalidate();
	}

	static void OnLinesChanged(BindableObject bindable, object? oldValue, object? newValue)
	{
		var view = (DrawingView)bindable;
		if (oldValue is ObservableCollection<IDrawingLine> oldLines)
		{
			oldLines.CollectionChanged -= view.OnLinesCollectionChanged;
		}
		if (newValue is ObservableCollection<IDrawingLine> newLines)
		{
			newLines.CollectionChanged += view.OnLinesCollectionChanged;
		}
		view.Invalidate();
	}

	void OnLinesCollectionChanged(object? sender, NotifyCollectionChangedEventArgs e) => Invalidate();

	/// <summary>Draws the lines of a <see cref="DrawingView"/> on its canvas.</summary>
	sealed class LinesDrawable(DrawingView view) : IDrawable
	{
		public void Draw(ICanvas canvas, RectF dirtyRect)
		{
			canvas.StrokeLineCap = LineCap.Round;
			canvas.StrokeLineJoin = LineJoin.Round;
			foreach (var line in view.Lines.Where(line => line.Points.Count > 1))
			{
				canvas.StrokeColor = line.LineColor;
				canvas.StrokeSize = line.LineWidth;
				var path = new PathF(line.Points[0]);
				foreach (var point in line.Points.Skip(1))
				{
					path.LineTo(point);
				}
				canvas.DrawPath(path);
			}
		}
	}
}
