// Stand-in for the CommunityToolkit.Maui.Markup package (not served here): value converters made
// from functions, used by the inline Bind(..., convert: ...) overloads.
using System.Globalization;

namespace CommunityToolkit.Maui.Markup;

/// <summary>Converts a binding value with a function, and back with another.</summary>
public class FuncConverter<TSource, TDest> : IValueConverter
{
	readonly Func<TSource?, TDest>? convert;
	readonly Func<TDest?, TSource>? convertBack;

	public FuncConverter(Func<TSource?, TDest>? convert = null, Func<TDest?, TSource>? convertBack = null)
	{
		this.convert = convert;
		this.convertBack = convertBack;
	}

	public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
		=> convert is null ? value : convert(Cast<TSource>(value));

	public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
		=> convertBack is null ? value : convertBack(Cast<TDest>(value));

	internal static T? Cast<T>(object? value) => value is T typed ? typed : default;
}

/// <summary>Combines the values of two bindings with a function.</summary>
public class FuncMultiConverter<TSource1, TSource2, TDest> : IMultiValueConverter
{
	readonly Func<ValueTuple<TSource1?, TSource2?>, TDest>? convert;
	readonly Func<TDest?, ValueTuple<TSource1, TSource2>>? convertBack;

	public FuncMultiConverter(Func<ValueTuple<TSource1?, TSource2?>, TDest>? convert = null, Func<TDest?, ValueTuple<TSource1, TSource2>>? convertBack = null)
	{
		this.convert = convert;
		this.convertBack = convertBack;
	}

	public object? Convert(object?[] values, Type targetType, object? parameter, CultureInfo culture)
	{
		if (convert is null || values is null || values.Length < 2)
		{
			return null;
		}
		return convert((FuncConverter<TSource1, TDest>.Cast<TSource1>(values[0]), FuncConverter<TSource2, TDest>.Cast<TSource2>(values[1])));
	}

	public object?[]? ConvertBack(object? value, Type[] targetTypes, object? parameter, CultureInfo culture)
	{
		if (convertBack is null)
		{
			return null;
		}
		var (first, second) = convertBack(value is TDest typed ? typed : default);
		return [first, second];
	}
}
