// Stand-in for the CommunityToolkit.Maui.Markup package (not served here): placing a child in a
// Grid cell by number or by enum member.
namespace CommunityToolkit.Maui.Markup;

/// <summary>Grid.Row, Grid.Column and their spans as fluent extensions.</summary>
public static class GridExtensions
{
	/// <summary>Places the view in row <paramref name="row"/>.</summary>
	public static TBindable Row<TBindable>(this TBindable bindable, int row) where TBindable : BindableObject
	{
		Grid.SetRow(bindable, row);
		return bindable;
	}

	/// <summary>Places the view in row <paramref name="row"/>, spanning <paramref name="span"/> rows.</summary>
	public static TBindable Row<TBindable>(this TBindable bindable, int row, int span) where TBindable : BindableObject
	{
		Grid.SetRow(bindable, row);
		Grid.SetRowSpan(bindable, span);
		return bindable;
	}

	/// <summary>Sets the number of rows the view spans.</summary>
	public static TBindable RowSpan<TBindable>(this TBindable bindable, int span) where TBindable : BindableObject
	{
		Grid.SetRowSpan(bindable, span);
		return bindable;
	}

	/// <summary>Places the view in column <paramref name="column"/>.</summary>
	public static TBindable Column<TBindable>(this TBindable bindable, int column) where TBindable : BindableObject
	{
		Grid.SetColumn(bindable, column);
		return bindable;
	}

	/// <summary>Places the view in column <paramref name="column"/>, spanning <paramref name="span"/> columns.</summary>
	public static TBindable Column<TBindable>(this TBindable bindable, int column, int span) where TBindable : BindableObject
	{
		Grid.SetColumn(bindable, column);
		Grid.SetColumnSpan(bindable, span);
		return bindable;
	}

	/// <summary>Sets the number of columns the view spans.</summary>
	public static TBindable ColumnSpan<TBindable>(this TBindable bindable, int span) where TBindable : BindableObject
	{
		Grid.SetColumnSpan(bindable, span);
		return bindable;
	}

	/// <summary>Places the view in the row whose index is the value of <paramref name="row"/>.</summary>
	public static TBindable Row<TBindable, TEnum>(this TBindable bindable, TEnum row) where TBindable : BindableObject where TEnum : Enum
		=> bindable.Row(row.ToInt());

	/// <summary>Places the view in the column whose index is the value of <paramref name="column"/>.</summary>
	public static TBindable Column<TBindable, TEnum>(this TBindable bindable, TEnum column) where TBindable : BindableObject where TEnum : Enum
		=> bindable.Column(column.ToInt());

	internal static int ToInt(this Enum value) => Convert.ToInt32(value, System.Globalization.CultureInfo.InvariantCulture);
}
