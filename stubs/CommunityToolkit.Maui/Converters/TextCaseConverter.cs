// Stand-in for the CommunityToolkit.Maui package (not served here): changes the letter case of a
// bound text.
using System.Globalization;

namespace CommunityToolkit.Maui.Converters;

/// <summary>The case a <see cref="TextCaseConverter"/> produces.</summary>
public enum TextCaseType
{
	None,
	Upper,
	Lower,
	FirstUpperRestLower
}

/// <summary>Converts a text to the case set in <see cref="Type"/> (or in a <see cref="TextCaseType"/> converter parameter).</summary>
public class TextCaseConverter : IValueConverter
{
	/// <summary>The case to produce.</summary>
	public TextCaseType Type { get; set; }

	public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
	{
		if (value is not string text)
		{
			return value;
		}
		var type = parameter is TextCaseType fromParameter ? fromParameter : Type;
		culture ??= CultureInfo.CurrentCulture;
		return type switch
		{
			TextCaseType.Upper => text.ToUpper(culture),
			TextCaseType.Lower => text.ToLower(culture),
			TextCaseType.FirstUpperRestLower when text.Length > 0 => text[..1].ToUpper(culture) + text[1..].ToLower(culture),
			_ => text
		};
	}

	public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture) => throw new NotSupportedException();
}
