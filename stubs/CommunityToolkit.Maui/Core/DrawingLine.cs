// Stand-in for the CommunityToolkit.Maui package (not served here): the line type a DrawingView
// stores and draws.
using System.Collections.ObjectModel;

namespace CommunityToolkit.Maui.Core.Views;

/// <summary>A line drawn on a DrawingView.</summary>
public class DrawingLine : IDrawingLine
{
	/// <inheritdoc/>
	public ObservableCollection<PointF> Points { get; set; } = [];

	/// <inheritdoc/>
	public Color LineColor { get; set; } = Colors.Black;

	/// <inheritdoc/>
	public float LineWidth { get; set; } = 5;
}
