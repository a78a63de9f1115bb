// Stand-in for the CommunityToolkit.Maui package (not served here): a container that fixes the
// order in which a screen reader visits its views.
namespace CommunityToolkit.Maui.Views;

/// <summary>Shows its content; <see cref="ViewOrder"/> lists the views in the order a screen reader visits them.</summary>
public class SemanticOrderView : ContentView
{
	/// <summary>Backs <see cref="ViewOrder"/>.</summary>
	public static readonly BindableProperty ViewOrderProperty =
		BindableProperty.Create(nameof(ViewOrder), typeof(IEnumerable<IView>), typeof(SemanticOrderView), Enumerable.Empty<IView>());

	/// <summary>The views in the order a screen reader visits them.</summary>
	public IEnumerable<IView> ViewOrder
	{
		get => (IEnumerable<IView>)GetValue(ViewOrderProperty);
		set => SetValue(ViewOrderProperty, value);
	}
}
