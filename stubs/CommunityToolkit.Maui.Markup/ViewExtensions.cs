// Stand-in for the CommunityToolkit.Maui.Markup package (not served here): margin, padding,
// alignment, z-order and text extensions for views.
using System.Reflection;

namespace CommunityToolkit.Maui.Markup;

/// <summary>Layout and appearance extensions for views.</summary>
public static class ViewExtensions
{
	/// <summary>Sets the margin.</summary>
	public static TView Margin<TView>(this TView view, Thickness margin) where TView : View
	{
		view.Margin = margin;
		return view;
	}

	/// <summary>Sets the same margin on all four sides.</summary>
	public static TView Margin<TView>(this TView view, double uniformSize) where TView : View
		=> view.Margin(new Thickness(uniformSize));

	/// <summary>Sets the horizontal and the vertical margin.</summary>
	public static TView Margin<TView>(this TView view, double horizontalSize, double verticalSize) where TView : View
		=> view.Margin(new Thickness(horizontalSize, verticalSize));

	/// <summary>Sets the margin of each side.</summary>
	public static TView Margin<TView>(this TView view, double left, double top, double right, double bottom) where TView : View
		=> view.Margin(new Thickness(left, top, right, bottom));

	/// <summary>Sets the horizontal and the vertical padding of a view that has a Padding property.</summary>
	public static TPadding Padding<TPadding>(this TPadding view, double horizontalSize, double verticalSize) where TPadding : BindableObject, IPadding
	{
		view.SetValue(FindProperty(view, "PaddingProperty"), new Thickness(horizontalSize, verticalSize));
		return view;
	}

	/// <summary>Sets the horizontal layout options.</summary>
	public static TView HorizontalOptions<TView>(this TView view, LayoutOptions options) where TView : View
	{
		view.HorizontalOptions = options;
		return view;
	}

	/// <summary>Sets the content of a content view.</summary>
	public static TContentView Content<TContentView>(this TContentView contentView, View content) where TContentView : ContentView
	{
		contentView.Content = content;
		return contentView;
	}

	/// <summary>Centres the view both ways.</summary>
	public static TView Center<TView>(this TView view) where TView : View
	{
		view.HorizontalOptions = LayoutOptions.Center;
		view.VerticalOptions = LayoutOptions.Center;
		return view;
	}

	/// <summary>Centres the view horizontally.</summary>
	public static TView CenterHorizontal<TView>(this TView view) where TView : View
	{
		view.HorizontalOptions = LayoutOptions.Center;
		return view;
	}

	/// <summary>Aligns the view to the end of the row.</summary>
	public static TView End<TView>(this TView view) where TView : View
	{
		view.HorizontalOptions = LayoutOptions.End;
		return view;
	}

	/// <summary>Aligns the view to the top.</summary>
	public static TView Top<TView>(this TView view) where TView : View
	{
		view.VerticalOptions = LayoutOptions.Start;
		return view;
	}

	/// <summary>Centres the view vertically.</summary>
	public static TView CenterVertical<TView>(this TView view) where TView : View
	{
		view.VerticalOptions = LayoutOptions.Center;
		return view;
	}

	/// <summary>Aligns the view to the bottom.</summary>
	public static TView Bottom<TView>(this TView view) where TView : View
	{
		view.VerticalOptions = LayoutOptions.End;
		return view;
	}

	/// <summary>Sets the z-order among siblings.</summary>
	public static TElement ZIndex<TElement>(this TElement element, int index) where TElement : VisualElement
	{
		element.ZIndex = index;
		return element;
	}

	/// <summary>Moves the element down by <paramref name="translationY"/>.</summary>
	public static TElement TranslationY<TElement>(this TElement element, double translationY) where TElement : VisualElement
	{
		element.TranslationY = translationY;
		return element;
	}

	/// <summary>Sets the background colour.</summary>
	public static TElement BackgroundColor<TElement>(this TElement element, Color color) where TElement : VisualElement
	{
		element.BackgroundColor = color;
		return element;
	}

	/// <summary>Applies <paramref name="style"/>.</summary>
	public static TElement Style<TElement>(this TElement element, Style style) where TElement : VisualElement
	{
		element.Style = style;
		return element;
	}

	/// <summary>Sets the text of a text control.</summary>
	public static TText Text<TText>(this TText element, string text) where TText : BindableObject, IText
	{
		element.SetValue(FindProperty(element, "TextProperty"), text);
		return element;
	}

	/// <summary>Sets the text colour of a text control.</summary>
	public static TText TextColor<TText>(this TText element, Color color) where TText : BindableObject, ITextStyle
	{
		element.SetValue(FindProperty(element, "TextColorProperty"), color);
		return element;
	}

	/// <summary>Centres the text both horizontally and vertically.</summary>
	public static TText TextCenter<TText>(this TText element) where TText : BindableObject, ITextAlignment
	{
		return element.HorizontalTextAlignment(TextAlignment.Center).VerticalTextAlignment(TextAlignment.Center);
	}

	/// <summary>Sets the horizontal alignment of the text.</summary>
	public static TText HorizontalTextAlignment<TText>(this TText element, TextAlignment alignment) where TText : BindableObject, ITextAlignment
	{
		element.SetValue(FindProperty(element, "HorizontalTextAlignmentProperty"), alignment);
		return element;
	}

	/// <summary>Sets the vertical alignment of the text.</summary>
	public static TText VerticalTextAlignment<TText>(this TText element, TextAlignment alignment) where TText : BindableObject, ITextAlignment
	{
		element.SetValue(FindProperty(element, "VerticalTextAlignmentProperty"), alignment);
		return element;
	}

	/// <summary>The public static bindable property field <paramref name="name"/> of the element's type or a base type.</summary>
	static BindableProperty FindProperty(BindableObject element, string name)
	{
		for (var type = element.GetType(); type is not null; type = type.BaseType)
		{
			if (type.GetField(name, BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)?.GetValue(null) is BindableProperty property)
			{
				return property;
			}
		}
		throw new ArgumentException($"{element.GetType()} has no {name}.");
	}
}
