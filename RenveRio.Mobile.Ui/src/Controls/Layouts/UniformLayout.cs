/*
 * Grid that gives each added child a new equal-width star column, so children are placed side by
 * side in one row.
 */
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Maui.Markup;

namespace RenveRio.Mobile.Ui.Controls.Layouts;

public class UniformLayout : Grid
{
	protected override void OnChildAdded(Element child)
	{
		var colCount = ColumnDefinitions.Count();
		ColumnDefinitions.Add(new ColumnDefinition(GridLength.Star));
		child.Column(colCount);

		base.OnChildAdded(child);
	}
}
