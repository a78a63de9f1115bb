// Stand-in for the CommunityToolkit.Maui.Markup package (not served here): Left/Right alignment
// for left-to-right layouts.
namespace CommunityToolkit.Maui.Markup.LeftToRight;

/// <summary>Horizontal alignment named for left-to-right text.</summary>
public static class ViewExtensions
{
	/// <summary>Aligns the view to the left.</summary>
	public static TView Left<TView>(this TView view) where TView : View
	{
		view.HorizontalOptions = LayoutOptions.Start;
		return view;
	}

	/// <summary>Aligns the view to the right.</summary>
	public static TView Right<TView>(this TView view) where TView : View
	{
		view.HorizontalOptions = LayoutOptions.End;
		return view;
	}
}
