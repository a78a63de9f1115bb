// Stand-in for the CommunityToolkit.Maui.Markup package (not served here): builds the typed
// bindings behind Bind(getter: ...), watching every member the getter reads.
using System.Linq.Expressions;
using Microsoft.Maui.Controls.Internals;

namespace CommunityToolkit.Maui.Markup;

static class TypedBindings
{
	/// <summary>
	/// Creates a typed binding from <paramref name="getter"/>. Each member access on the getter's
	/// parameter chain (vm.A, vm.A.B, ...) becomes a change handler, so the binding updates when
	/// any object along the path raises PropertyChanged for the member read from it.
	/// </summary>
	public static TypedBinding<TBindingContext, TSource> Create<TBindingContext, TSource>(
		Expression<Func<TBindingContext, TSource>> getter,
		Action<TBindingContext, TSource>? setter,
		BindingMode mode,
		IValueConverter? converter,
		object? converterParameter,
		string? stringFormat,
		object? source,
		object? targetNullValue,
		object? fallbackValue)
	{
		var read = getter.Compile();
		var handlers = new MemberAccessCollector(getter.Parameters[0]).Collect(getter.Body)
			.Select(access => Tuple.Create(CompileHandler<TBindingContext>(getter.Parameters[0], access.Owner), access.Name))
			.ToArray();

		return new TypedBinding<TBindingContext, TSource>(
			context =>
			{
				if (context is null)
				{
					return (default!, false);
				}
				try
				{
					return (read(context), true);
				}
				catch (NullReferenceException)
				{
					// An object along the path is not there yet: the fallback value applies.
					return (default!, false);
				}
			},
			setter,
			handlers)
		{
			// Without a setter nothing can be written back, so a default mode reads only.
			Mode = setter is null && mode == BindingMode.Default ? BindingMode.OneWay : mode,
			Converter = converter,
			ConverterParameter = converterParameter,
			StringFormat = stringFormat,
			Source = source,
			TargetNullValue = targetNullValue,
			FallbackValue = fallbackValue
		};
	}

	static Func<TBindingContext, object> CompileHandler<TBindingContext>(ParameterExpression parameter, Expression owner)
	{
		var read = Expression.Lambda<Func<TBindingContext, object>>(Expression.Convert(owner, typeof(object)), parameter).Compile();
		return context =>
		{
			try
			{
				return read(context);
			}
			catch (NullReferenceException)
			{
				return null!;
			}
		};
	}

	/// <summary>Finds the member accesses in an expression whose owner is rooted at the lambda parameter.</summary>
	sealed class MemberAccessCollector(ParameterExpression parameter) : ExpressionVisitor
	{
		readonly List<(Expression Owner, string Name)> accesses = [];
		readonly HashSet<string> seen = [];

		public List<(Expression Owner, string Name)> Collect(Expression body)
		{
			Visit(body);
			return accesses;
		}

		protected override Expression VisitMember(MemberExpression node)
		{
			var visited = base.VisitMember(node);
			if (node.Expression is not null && IsRootedAtParameter(node.Expression)
				&& seen.Add(node.Expression.ToString() + "|" + node.Member.Name))
			{
				accesses.Add((node.Expression, node.Member.Name));
			}
			return visited;
		}

		bool IsRootedAtParameter(Expression expression) => expression switch
		{
			ParameterExpression p => p == parameter,
			MemberExpression m => m.Expression is not null && IsRootedAtParameter(m.Expression),
			UnaryExpression { NodeType: ExpressionType.Convert or ExpressionType.TypeAs } u => IsRootedAtParameter(u.Operand),
			_ => false
		};
	}
}
