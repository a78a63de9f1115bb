// Stand-in for the CommunityToolkit.Maui.Markup package (not served here): a typed builder for
// MAUI styles, usable wherever a Style is expected.
using System.Reflection;

namespace CommunityToolkit.Maui.Markup;

/// <summary>A <see cref="Microsoft.Maui.Controls.Style"/> for <typeparamref name="T"/>, built fluently.</summary>
public class Style<T> where T : BindableObject
{
	static readonly Type appThemeBindingType = typeof(BindableObject).Assembly.GetType("Microsoft.Maui.Controls.AppThemeBinding", throwOnError: true)!;

	/// <summary>Creates the style with the given property values.</summary>
	public Style(params (BindableProperty Property, object Value)[] setters)
	{
		MauiStyle = new Style(typeof(T));
		foreach (var (property, value) in setters)
		{
			MauiStyle.Setters.Add(new Setter { Property = property, Value = value });
		}
	}

	/// <summary>The MAUI style being built.</summary>
	public Style MauiStyle { get; }

	public static implicit operator Style(Style<T> style) => style.MauiStyle;

	/// <summary>Inherits the setters of <paramref name="style"/>.</summary>
	public Style<T> BasedOn(Style style)
	{
		MauiStyle.BasedOn = style;
		return this;
	}

	/// <summary>Sets <paramref name="property"/> to <paramref name="light"/> or <paramref name="dark"/> following the app theme.</summary>
	public Style<T> AddAppThemeBinding(BindableProperty property, object light, object dark)
	{
		// The theme binding type is internal to MAUI; it is what SetAppTheme uses for a single element.
		var binding = (BindingBase)Activator.CreateInstance(appThemeBindingType, nonPublic: true)!;
		appThemeBindingType.GetProperty("Light", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)!.SetValue(binding, light);
		appThemeBindingType.GetProperty("Dark", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)!.SetValue(binding, dark);
		MauiStyle.Setters.Add(new Setter { Property = property, Value = binding });
		return this;
	}
}
