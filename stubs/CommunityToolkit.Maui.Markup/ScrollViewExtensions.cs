// Stand-in for the CommunityToolkit.Maui.Markup package (not served here): scroll view settings
// as fluent extensions.
namespace CommunityToolkit.Maui.Markup;

/// <summary>Fluent extensions for <see cref="ScrollView"/>.</summary>
public static class ScrollViewExtensions
{
	/// <summary>Sets the content that scrolls.</summary>
	public static TScrollView Content<TScrollView>(this TScrollView scrollView, View content) where TScrollView : ScrollView
	{
		scrollView.Content = content;
		return scrollView;
	}

	/// <summary>Sets the directions the content scrolls in.</summary>
	public static TScrollView Orientation<TScrollView>(this TScrollView scrollView, ScrollOrientation orientation) where TScrollView : ScrollView
	{
		scrollView.Orientation = orientation;
		return scrollView;
	}
}
