// Stand-in for the CommunityToolkit.Maui package (not served here): computes a number from
// several bound values with an arithmetic expression such as "x0 * 1.3" or "x0 + x1".
using System.Globalization;

namespace CommunityToolkit.Maui.Converters;

/// <summary>
/// Evaluates the expression given as converter parameter, where x0, x1, ... stand for the bound
/// values. It knows + - * /, unary minus, parentheses and decimal numbers.
/// </summary>
public class MultiMathExpressionConverter : IMultiValueConverter
{
	public object? Convert(object?[] values, Type targetType, object? parameter, CultureInfo culture)
	{
		if (parameter is not string expression || string.IsNullOrWhiteSpace(expression))
		{
			throw new ArgumentException("MultiMathExpressionConverter expects the expression as converter parameter.", nameof(parameter));
		}
		if (values is null || values.Any(value => value is null))
		{
			return null;
		}
		var numbers = values.Select(value => System.Convert.ToDouble(value, CultureInfo.InvariantCulture)).ToArray();
		return new Parser(expression, numbers).Evaluate();
	}

	public object?[]? ConvertBack(object? value, Type[] targetTypes, object? parameter, CultureInfo culture) => throw new NotSupportedException();

	/// <summary>Recursive-descent evaluation: sum := product (('+'|'-') product)*, product := factor (('*'|'/') factor)*.</summary>
	sealed class Parser(string text, double[] variables)
	{
		int position;

		public double Evaluate()
		{
			var result = ParseSum();
			SkipBlanks();
			if (position < text.Length)
			{
				throw new FormatException($"Unexpected '{text[position]}' at {position} in \"{text}\".");
			}
			return result;
		}

		double ParseSum()
		{
			var result = ParseProduct();
			while (TryTake('+', '-', out var op))
			{
				var right = ParseProduct();
				result = op == '+' ? result + right : result - right;
			}
			return result;
		}

		double ParseProduct()
		{
			var result = ParseFactor();
			while (TryTake('*', '/', out var op))
			{
				var right = ParseFactor();
				result = op == '*' ? result * right : result / right;
			}
			return result;
		}

		double ParseFactor()
		{
			SkipBlanks();
			if (position >= text.Length)
			{
				throw new FormatException($"Unexpected end of \"{text}\".");
			}
			var c = text[position];
			if (c == '-')
			{
				position++;
				return -ParseFactor();
			}
			if (c == '(')
			{
				position++;
				var inner = ParseSum();
				if (!TryTake(')', ')', out _))
				{
					throw new FormatException($"Missing ')' in \"{text}\".");
				}
				return inner;
			}
			if (c is 'x' or 'X')
			{
				var start = ++position;
				while (position < text.Length && char.IsDigit(text[position]))
				{
					position++;
				}
				var index = int.Parse(text.AsSpan(start, position - start), CultureInfo.InvariantCulture);
				if (index >= variables.Length)
				{
					throw new ArgumentException($"x{index} is used in \"{text}\" but only {variables.Length} values are bound.");
				}
				return variables[index];
			}
			if (char.IsDigit(c) || c == '.')
			{
				var start = position;
				while (position < text.Length && (char.IsDigit(text[position]) || text[position] == '.'))
				{
					position++;
				}
				return double.Parse(text.AsSpan(start, position - start), NumberStyles.Float, CultureInfo.InvariantCulture);
			}
			// In this stub, anything other than numbers, x-variables, + - * /, unary minus and
			// parentheses ends here with a FormatException, e.g. "abs(x0)" or "x0 ^ 2". The
			// toolkit's MathExpressionConverter also accepts functions such as abs and sqrt and
			// the ^ operator.
			throw new FormatException($"Unexpected '{c}' at {position} in \"{text}\".");
		}

		bool TryTake(char first, char second, out char taken)
		{
			SkipBlanks();
			if (position < text.Length && (text[position] == first || text[position] == second))
			{
				taken = text[position++];
				return true;
			}
			taken = default;
			return false;
		}

		void SkipBlanks()
		{
			while (position < text.Length && char.IsWhiteSpace(text[position]))
			{
				position++;
			}
		}
	}
}
