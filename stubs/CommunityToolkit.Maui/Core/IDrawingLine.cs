// Stand-in for the CommunityToolkit.Maui package (not served here): a line drawn on a DrawingView.
using System.Collections.ObjectModel;

namespace CommunityToolkit.Maui.Core;

/// <summary>A line drawn on a DrawingView: its points, colour and width.</summary>
public interface IDrawingLine
{
	/// <summary>The points of the line, in drawing order.</summary>
	ObservableCollection<PointF> Points { get; set; }

	/// <summary>The colour of the line.</summary>
	Color LineColor { get; set; }

	/// <summary>The width of the line.</summary>
	float LineWidth { get; set; }
}
