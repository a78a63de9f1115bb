// Stand-in for the CommunityToolkit.Maui.Markup package (not served here): bindable-layout item
// templates and adding children to a layout.
namespace CommunityToolkit.Maui.Markup;

/// <summary>Extensions for layouts: BindableLayout templates and children.</summary>
public static class LayoutExtensions
{
	/// <summary>Sets the BindableLayout template each item of the layout's ItemsSource is drawn with.</summary>
	public static TLayout ItemTemplate<TLayout>(this TLayout layout, DataTemplate template) where TLayout : Layout
	{
		BindableLayout.SetItemTemplate(layout, template);
		return layout;
	}

	/// <summary>Sets the BindableLayout selector that picks each item's template.</summary>
	public static TLayout ItemTemplateSelector<TLayout>(this TLayout layout, DataTemplateSelector selector) where TLayout : Layout
	{
		BindableLayout.SetItemTemplateSelector(layout, selector);
		return layout;
	}

	/// <summary>Adds <paramref name="children"/> to the layout, in order.</summary>
	public static TLayout Children<TLayout>(this TLayout layout, params IView[] children) where TLayout : Layout
	{
		foreach (var child in children)
		{
			layout.Children.Add(child);
		}
		return layout;
	}
}
