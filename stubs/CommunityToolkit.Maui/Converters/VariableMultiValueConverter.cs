// Stand-in for the CommunityToolkit.Maui package (not served here): combines several bound
// booleans into one.
using System.Globalization;

namespace CommunityToolkit.Maui.Converters;

/// <summary>How many of the bound booleans must be true.</summary>
public enum MultiBindingCondition
{
	None,
	All,
	Any,
	Exact,
	GreaterThan,
	LessThan
}

/// <summary>True when the number of true values meets <see cref="ConditionType"/> (against <see cref="Count"/> where it counts).</summary>
public class VariableMultiValueConverter : IMultiValueConverter
{
	/// <summary>The condition the true values must meet.</summary>
	public MultiBindingCondition ConditionType { get; set; }

	/// <summary>The number Exact, GreaterThan and LessThan compare with.</summary>
	public int Count { get; set; }

	public object? Convert(object?[] values, Type targetType, object? parameter, CultureInfo culture)
	{
		if (values is null || values.Length == 0)
		{
			return false;
		}
		var trueCount = values.Count(value => value is true);
		return ConditionType switch
		{
			MultiBindingCondition.All => trueCount == values.Length,
			MultiBindingCondition.Any => trueCount > 0,
			MultiBindingCondition.Exact => trueCount == Count,
			MultiBindingCondition.GreaterThan => trueCount > Count,
			MultiBindingCondition.LessThan => trueCount < Count,
			_ => trueCount == 0
		};
	}

	public object?[]? ConvertBack(object? value, Type[] targetTypes, object? parameter, CultureInfo culture)
	{
		// Only All (true) and None (false) say what every source value must be.
		if (value is not bool flag)
		{
			return null;
		}
		if ((ConditionType == MultiBindingCondition.All && flag) || (ConditionType == MultiBindingCondition.None && !flag))
		{
			return targetTypes.Select(_ => (object?)true).ToArray();
		}
		if ((ConditionType == MultiBindingCondition.None && flag) || (ConditionType == MultiBindingCondition.All && !flag))
		{
			return targetTypes.Select(_ => (object?)false).ToArray();
		}
		return null;
	}
}
