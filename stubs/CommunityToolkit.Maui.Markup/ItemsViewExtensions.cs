// Stand-in for the CommunityToolkit.Maui.Markup package (not served here): item templates for
// items views.
namespace CommunityToolkit.Maui.Markup;

/// <summary>Item template extensions for CollectionView, CarouselView and the other items views.</summary>
public static class ItemsViewExtensions
{
	/// <summary>Sets the template each item is drawn with.</summary>
	public static TItemsView ItemTemplate<TItemsView>(this TItemsView itemsView, DataTemplate template) where TItemsView : ItemsView
	{
		itemsView.ItemTemplate = template;
		return itemsView;
	}
}
