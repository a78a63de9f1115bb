// Stand-in for the CommunityToolkit.Maui.Markup package (not served here): the Bind, theme,
// Assign and Invoke extensions, in the shapes the app's pages call them.
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls.Internals;

namespace CommunityToolkit.Maui.Markup;

/// <summary>
/// Fluent extensions that create bindings on any <see cref="BindableObject"/> and return it.
/// </summary>
public static class BindableObjectExtensions
{
	const string bindingContextPath = Binding.SelfPath;

	/// <summary>Binds <paramref name="targetProperty"/> to <paramref name="path"/>.</summary>
	public static TBindable Bind<TBindable>(
		this TBindable bindable,
		BindableProperty targetProperty,
		string path = bindingContextPath,
		BindingMode mode = BindingMode.Default,
		IValueConverter? converter = null,
		object? converterParameter = null,
		string? stringFormat = null,
		object? source = null,
		object? targetNullValue = null,
		object? fallbackValue = null) where TBindable : BindableObject
	{
		bindable.SetBinding(targetProperty, new Binding(path, mode, converter, converterParameter, stringFormat, source)
		{
			TargetNullValue = targetNullValue,
			FallbackValue = fallbackValue
		});
		return bindable;
	}

	/// <summary>Binds <paramref name="targetProperty"/> to <paramref name="path"/> through a converter passed as <paramref name="convert"/>.</summary>
	public static TBindable Bind<TBindable>(
		this TBindable bindable,
		BindableProperty targetProperty,
		string path,
		IValueConverter convert,
		BindingMode mode = BindingMode.Default,
		object? converterParameter = null,
		string? stringFormat = null,
		object? source = null,
		object? targetNullValue = null,
		object? fallbackValue = null) where TBindable : BindableObject
		=> bindable.Bind(targetProperty, path, mode, convert, converterParameter, stringFormat, source, targetNullValue, fallbackValue);

	/// <summary>Binds <paramref name="targetProperty"/> to <paramref name="path"/>, converting the value with inline functions.</summary>
	public static TBindable Bind<TBindable, TSource, TDest>(
		this TBindable bindable,
		BindableProperty targetProperty,
		string path = bindingContextPath,
		BindingMode mode = BindingMode.Default,
		Func<TSource?, TDest>? convert = null,
		Func<TDest?, TSource>? convertBack = null,
		string? stringFormat = null,
		object? source = null,
		TDest? targetNullValue = default,
		TDest? fallbackValue = default) where TBindable : BindableObject
		=> bindable.Bind(targetProperty, path, mode, new FuncConverter<TSource, TDest>(convert, convertBack), null, stringFormat, source, targetNullValue, fallbackValue);

	/// <summary>Binds the default property of <typeparamref name="TBindable"/> (for example Label.Text) to <paramref name="path"/>.</summary>
	public static TBindable Bind<TBindable>(
		this TBindable bindable,
		string path = bindingContextPath,
		BindingMode mode = BindingMode.Default,
		IValueConverter? converter = null,
		object? converterParameter = null,
		string? stringFormat = null,
		object? source = null,
		object? targetNullValue = null,
		object? fallbackValue = null) where TBindable : BindableObject
		=> bindable.Bind(DefaultBindableProperties.GetDefaultProperty<TBindable>(), path, mode, converter, converterParameter, stringFormat, source, targetNullValue, fallbackValue);

	/// <summary>Binds <paramref name="bindableProperty"/> to <paramref name="propertyName"/> with the given mode.</summary>
	public static TBindable Bind<TBindable>(
		this TBindable bindable,
		BindableProperty bindableProperty,
		string propertyName,
		BindingMode mode) where TBindable : BindableObject
		=> bindable.Bind(bindableProperty, propertyName, mode, converter: null);

	/// <summary>Binds <paramref name="bindableProperty"/> to <paramref name="propertyName"/> of <paramref name="bindingContext"/>.</summary>
	public static TBindable Bind<TBindable>(
		this TBindable bindable,
		BindableProperty bindableProperty,
		string propertyName,
		object bindingContext) where TBindable : BindableObject
		=> bindable.Bind(bindableProperty, propertyName, BindingMode.Default, converter: null, source: bindingContext);

	/// <summary>Binds <paramref name="bindableProperty"/> to <paramref name="propertyName"/> through <paramref name="convert"/>.</summary>
	public static TBindable Bind<TBindable, TSource, TDest>(
		this TBindable bindable,
		BindableProperty bindableProperty,
		string propertyName,
		Func<TSource?, TDest> convert,
		BindingMode mode,
		object? bindingContext = null) where TBindable : BindableObject
		=> bindable.Bind(bindableProperty, propertyName, mode, convert, null, null, bindingContext);

	/// <summary>Binds <paramref name="targetProperty"/> to a value read from the binding context by <paramref name="getter"/>; the members the getter reads are watched for changes.</summary>
	public static TBindable Bind<TBindable, TBindingContext, TSource>(
		this TBindable bindable,
		BindableProperty targetProperty,
		Expression<Func<TBindingContext, TSource>> getter,
		Action<TBindingContext, TSource>? setter = null,
		BindingMode mode = BindingMode.Default,
		IValueConverter? converter = null,
		object? converterParameter = null,
		string? stringFormat = null,
		object? source = null,
		TSource? targetNullValue = default,
		TSource? fallbackValue = default) where TBindable : BindableObject
	{
		bindable.SetBinding(targetProperty, TypedBindings.Create(getter, setter, mode, converter, converterParameter, stringFormat, source, targetNullValue, fallbackValue));
		return bindable;
	}

	/// <summary>Binds <paramref name="targetProperty"/> to a value read by <paramref name="getter"/> and converted by <paramref name="convert"/>.</summary>
	public static TBindable Bind<TBindable, TBindingContext, TSource, TDest>(
		this TBindable bindable,
		BindableProperty targetProperty,
		Expression<Func<TBindingContext, TSource>> getter,
		Action<TBindingContext, TSource>? setter = null,
		BindingMode mode = BindingMode.Default,
		Func<TSource?, TDest>? convert = null,
		Func<TDest?, TSource>? convertBack = null,
		string? stringFormat = null,
		object? source = null,
		TDest? targetNullValue = default,
		TDest? fallbackValue = default) where TBindable : BindableObject
	{
		var converter = new FuncConverter<TSource, TDest>(convert, convertBack);
		bindable.SetBinding(targetProperty, TypedBindings.Create(getter, setter, mode, converter, null, stringFormat, source, targetNullValue, fallbackValue));
		return bindable;
	}

	/// <summary>Binds <paramref name="targetProperty"/> to several bindings combined by <paramref name="converter"/>.</summary>
	public static TBindable Bind<TBindable>(
		this TBindable bindable,
		BindableProperty targetProperty,
		IList<BindingBase> bindings,
		IMultiValueConverter converter,
		object? converterParameter = null,
		BindingMode mode = BindingMode.Default,
		string? stringFormat = null,
		object? targetNullValue = null,
		object? fallbackValue = null) where TBindable : BindableObject
	{
		bindable.SetBinding(targetProperty, new MultiBinding
		{
			Bindings = bindings,
			Converter = converter,
			ConverterParameter = converterParameter,
			Mode = mode,
			StringFormat = stringFormat,
			TargetNullValue = targetNullValue,
			FallbackValue = fallbackValue
		});
		return bindable;
	}

	/// <summary>Binds <paramref name="targetProperty"/> to two bindings whose values are passed together to <paramref name="convert"/>.</summary>
	public static TBindable Bind<TBindable, TSource1, TSource2, TDest>(
		this TBindable bindable,
		BindableProperty targetProperty,
		BindingBase binding1,
		BindingBase binding2,
		Func<ValueTuple<TSource1?, TSource2?>, TDest> convert,
		Func<TDest?, ValueTuple<TSource1, TSource2>>? convertBack = null,
		BindingMode mode = BindingMode.Default,
		string? stringFormat = null,
		TDest? targetNullValue = default,
		TDest? fallbackValue = default) where TBindable : BindableObject
	{
		var converter = new FuncMultiConverter<TSource1, TSource2, TDest>(convert, convertBack);
		return bindable.Bind(targetProperty, new List<BindingBase> { binding1, binding2 }, converter, null, mode, stringFormat, targetNullValue, fallbackValue);
	}

	/// <summary>Binds the command property of <typeparamref name="TBindable"/> (and its parameter) to <paramref name="path"/>.</summary>
	public static TBindable BindCommand<TBindable>(
		this TBindable bindable,
		string path = bindingContextPath,
		object? source = null,
		string? parameterPath = bindingContextPath,
		object? parameterSource = null) where TBindable : BindableObject
	{
		var (commandProperty, parameterProperty) = DefaultBindableProperties.GetCommandAndCommandParameterProperty<TBindable>();
		bindable.SetBinding(commandProperty, new Binding(path, source: source));
		if (parameterPath is not null && parameterProperty is not null)
		{
			bindable.SetBinding(parameterProperty, new Binding(parameterPath, source: parameterSource));
		}
		return bindable;
	}

	/// <summary>Sets <paramref name="bindableProperty"/> to <paramref name="light"/> or <paramref name="dark"/> following the app theme.</summary>
	public static TBindable AppThemeBinding<TBindable, T>(this TBindable bindable, BindableProperty bindableProperty, T light, T dark) where TBindable : BindableObject
	{
		bindable.SetAppTheme(bindableProperty, light, dark);
		return bindable;
	}

	/// <summary>Sets the colour <paramref name="bindableProperty"/> to <paramref name="light"/> or <paramref name="dark"/> following the app theme.</summary>
	public static TBindable AppThemeColorBinding<TBindable>(this TBindable bindable, BindableProperty bindableProperty, Color light, Color dark) where TBindable : BindableObject
	{
		bindable.SetAppThemeColor(bindableProperty, light, dark);
		return bindable;
	}

	/// <summary>Stores the object in <paramref name="variable"/>, typed as the object itself.</summary>
	[OverloadResolutionPriority(1)]
	public static TBindable Assign<TBindable>(this TBindable bindable, out TBindable variable)
	{
		variable = bindable;
		return bindable;
	}

	/// <summary>Stores the object in <paramref name="variable"/>, typed as one of its base types.</summary>
	public static TBindable Assign<TBindable, TVariable>(this TBindable bindable, out TVariable variable) where TBindable : TVariable
	{
		variable = bindable;
		return bindable;
	}

	/// <summary>Runs <paramref name="action"/> on the object and returns it.</summary>
	public static TBindable Invoke<TBindable>(this TBindable bindable, Action<TBindable> action) where TBindable : BindableObject
	{
		action.Invoke(bindable);
		return bindable;
	}
}
