// Stand-in for the CommunityToolkit.Maui package (not served here): converters that answer a
// true/false question about a bound value.
using System.Collections;
using System.Globalization;

namespace CommunityToolkit.Maui.Converters;

/// <summary>Turns true into false and false into true, both ways.</summary>
public class InvertedBoolConverter : IValueConverter
{
	public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
		=> value switch
		{
			bool flag => !flag,
			// A nullable source that holds no value counts as false.
			null => true,
			_ => throw new ArgumentException("InvertedBoolConverter expects a bool.", nameof(value))
		};

	public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
		=> Convert(value, targetType, parameter, culture);
}

/// <summary>True when the value is not null.</summary>
public class IsNotNullConverter : IValueConverter
{
	public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) => value is not null;

	public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}

/// <summary>True when the value is null.</summary>
public class IsNullConverter : IValueConverter
{
	public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) => value is null;

	public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}

/// <summary>True when the value is a string with at least one character.</summary>
public class IsStringNotNullOrEmptyConverter : IValueConverter
{
	public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) => !string.IsNullOrEmpty(value as string);

	public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}

/// <summary>True when the value is null or an empty string.</summary>
public class IsStringNullOrEmptyConverter : IValueConverter
{
	public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) => string.IsNullOrEmpty(value as string);

	public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}

/// <summary>True when the value is a string with at least one non-blank character.</summary>
public class IsStringNotNullOrWhiteSpaceConverter : IValueConverter
{
	public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) => !string.IsNullOrWhiteSpace(value as string);

	public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}

/// <summary>True when the value is null, empty or only blanks.</summary>
public class IsStringNullOrWhiteSpaceConverter : IValueConverter
{
	public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) => string.IsNullOrWhiteSpace(value as string);

	public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}

/// <summary>True when the value is a collection with at least one item.</summary>
public class IsListNotNullOrEmptyConverter : IValueConverter
{
	public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
	{
		if (value is not IEnumerable items)
		{
			return false;
		}
		var enumerator = items.GetEnumerator();
		try
		{
			return enumerator.MoveNext();
		}
		finally
		{
			(enumerator as IDisposable)?.Dispose();
		}
	}

	public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}

/// <summary>True when the value is the enum member given as converter parameter.</summary>
public class EnumToBoolConverter : IValueConverter
{
	public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
	{
		if (value is not Enum member)
		{
			return false;
		}
		if (parameter is not Enum expected || expected.GetType() != member.GetType())
		{
			throw new ArgumentException($"EnumToBoolConverter expects a member of {member.GetType()} as parameter.", nameof(parameter));
		}
		return member.Equals(expected);
	}

	public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}

/// <summary>True when the value differs from the converter parameter.</summary>
public class IsNotEqualConverter : IValueConverter
{
	public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture) => !Equals(value, parameter);

	public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}
