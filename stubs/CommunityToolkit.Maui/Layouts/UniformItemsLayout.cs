// Stand-in for the CommunityToolkit.Maui package (not served here): a layout that puts its
// children in equal cells, row by row.
using Microsoft.Maui.Layouts;

namespace CommunityToolkit.Maui.Layouts;

/// <summary>
/// Lays out its children in cells of one size (that of the largest child), filling each row from
/// left to right before starting the next. At most <see cref="MaxColumns"/> cells go in a row and
/// at most <see cref="MaxRows"/> rows are shown; children beyond that are not shown.
/// </summary>
public class UniformItemsLayout : Layout
{
	/// <summary>Backs <see cref="MaxColumns"/>.</summary>
	public static readonly BindableProperty MaxColumnsProperty =
		BindableProperty.Create(nameof(MaxColumns), typeof(int), typeof(UniformItemsLayout), int.MaxValue, validateValue: (_, value) => (int)value >= 1, propertyChanged: OnLimitChanged);

	/// <summary>Backs <see cref="MaxRows"/>.</summary>
	public static readonly BindableProperty MaxRowsProperty =
		BindableProperty.Create(nameof(MaxRows), typeof(int), typeof(UniformItemsLayout), int.MaxValue, validateValue: (_, value) => (int)value >= 1, propertyChanged: OnLimitChanged);

	/// <summary>The most cells in a row.</summary>
	public int MaxColumns
	{
		get => (int)GetValue(MaxColumnsProperty);
		set => SetValue(MaxColumnsProperty, value);
	}

	/// <summary>The most rows shown.</summary>
	public int MaxRows
	{
		get => (int)GetValue(MaxRowsProperty);
		set => SetValue(MaxRowsProperty, value);
	}

	protected override ILayoutManager CreateLayoutManager() => new UniformItemsLayoutManager(this);

	static void OnLimitChanged(BindableObject bindable, object? oldValue, object? newValue)
		=> ((UniformItemsLayout)bindable).InvalidateMeasure();
}

/// <summary>Measures and arranges the children of a <see cref="UniformItemsLayout"/>.</summary>
public class UniformItemsLayoutManager(UniformItemsLayout layout) : LayoutManager(layout)
{
	Size cellSize;
	int columns;
	int rows;

	public override Size Measure(double widthConstraint, double heightConstraint)
	{
		var padding = layout.Padding;
		var availableWidth = widthConstraint - padding.HorizontalThickness;
		var visibleChildren = layout.Where(child => child.Visibility != Visibility.Collapsed).ToList();

		double cellWidth = 0;
		double cellHeight = 0;
		foreach (var child in visibleChildren)
		{
			var size = child.Measure(availableWidth, double.PositiveInfinity);
			cellWidth = Math.Max(cellWidth, size.Width);
			cellHeight = Math.Max(cellHeight, size.Height);
		}
		cellSize = new Size(cellWidth, cellHeight);

		if (visibleChildren.Count == 0)
		{
			columns = rows = 0;
			return new Size(padding.HorizontalThickness, padding.VerticalThickness);
		}

		var fitting = cellWidth > 0 && !double.IsInfinity(availableWidth)
			? Math.Max(1, (int)Math.Floor(availableWidth / cellWidth))
			: visibleChildren.Count;
		columns = Math.Min(Math.Min(layout.MaxColumns, fitting), visibleChildren.Count);
		rows = Math.Min(layout.MaxRows, (int)Math.Ceiling(visibleChildren.Count / (double)columns));

		return new Size(columns * cellWidth + padding.HorizontalThickness, rows * cellHeight + padding.VerticalThickness);
	}

	public override Size ArrangeChildren(Rect bounds)
	{
		var padding = layout.Padding;
		var index = 0;
		foreach (var child in layout.Where(child => child.Visibility != Visibility.Collapsed))
		{
			if (columns > 0 && index < columns * rows)
			{
				var x = bounds.X + padding.Left + index % columns * cellSize.Width;
				var y = bounds.Y + padding.Top + index / columns * cellSize.Height;
				child.Arrange(new Rect(x, y, cellSize.Width, cellSize.Height));
			}
			else
			{
				// Past the last allowed row: the child gets no space.
				child.Arrange(Rect.Zero);
			}
			index++;
		}
		return new Size(columns * cellSize.Width + padding.HorizontalThickness, rows * cellSize.Height + padding.VerticalThickness);
	}
}
