// Stand-in for the CommunityToolkit.Maui.Markup package (not served here): row and column
// definitions for a Grid, by position or keyed by enum members.
namespace CommunityToolkit.Maui.Markup;

/// <summary>Builds Grid row and column definitions; meant to be imported with <c>using static</c>.</summary>
public static class GridRowsColumns
{
	/// <summary>A size that fits the content.</summary>
	public static GridLength Auto => GridLength.Auto;

	/// <summary>One share of the remaining space.</summary>
	public static GridLength Star => GridLength.Star;

	/// <summary><paramref name="value"/> shares of the remaining space.</summary>
	public static GridLength Stars(double value) => new(value, GridUnitType.Star);

	/// <summary>Row definitions.</summary>
	public static class Rows
	{
		/// <summary>One row per height, in order.</summary>
		public static RowDefinitionCollection Define(params GridLength[] heights)
			=> new(heights.Select(height => new RowDefinition(height)).ToArray());

		/// <summary>Four rows given as one tuple of heights.</summary>
		public static RowDefinitionCollection Define((GridLength, GridLength, GridLength, GridLength) heights)
			=> Define(heights.Item1, heights.Item2, heights.Item3, heights.Item4);

		/// <summary>One row per enum member, at the index given by the member's value.</summary>
		public static RowDefinitionCollection Define(params (Enum row, GridLength height)[] rows)
			=> Define(Order(rows, "row"));
	}

	/// <summary>Column definitions.</summary>
	public static class Columns
	{
		/// <summary>One column per width, in order.</summary>
		public static ColumnDefinitionCollection Define(params GridLength[] widths)
			=> new(widths.Select(width => new ColumnDefinition(width)).ToArray());

		/// <summary>One column per enum member, at the index given by the member's value.</summary>
		public static ColumnDefinitionCollection Define(params (Enum column, GridLength width)[] columns)
			=> Define(Order(columns, "column"));
	}

	/// <summary>Puts each length at the index of its enum member; the members must cover 0..n-1 once each.</summary>
	static GridLength[] Order((Enum Key, GridLength Length)[] definitions, string kind)
	{
		var lengths = new GridLength?[definitions.Length];
		foreach (var (key, length) in definitions)
		{
			var index = key.ToInt();
			if (index < 0 || index >= lengths.Length || lengths[index] is not null)
			{
				throw new ArgumentException($"The {kind} {key} ({index}) is outside 0..{lengths.Length - 1} or given twice; enum members must number the {kind}s from 0 without gaps.");
			}
			lengths[index] = length;
		}
		return lengths.Select(length => length!.Value).ToArray();
	}
}
