// Stand-in for the CommunityToolkit.Maui package (not served here): a layout that shows one of
// several state views, picked by a state key.
namespace CommunityToolkit.Maui.Layouts;

/// <summary>
/// Attached properties for a layout: <c>StateViews</c> lists views keyed with
/// <see cref="StateView.SetStateKey"/>; setting <c>CurrentState</c> to a key shows the view with
/// that key in place of the layout's own children (a key that matches none shows nothing), and a
/// null or empty state brings the own children back.
/// </summary>
public static class StateContainer
{
	/// <summary>The views the container can show, each keyed by <see cref="StateView.StateKeyProperty"/>.</summary>
	public static readonly BindableProperty StateViewsProperty =
		BindableProperty.CreateAttached("StateViews", typeof(IList<View>), typeof(StateContainer), null, propertyChanged: (bindable, _, _) => Apply(bindable));

	/// <summary>The key of the state view to show; null or empty shows the layout's own children.</summary>
	public static readonly BindableProperty CurrentStateProperty =
		BindableProperty.CreateAttached("CurrentState", typeof(string), typeof(StateContainer), null, BindingMode.TwoWay, propertyChanged: (bindable, _, _) => Apply(bindable));

	/// <summary>The layout's own children, kept while a state view is shown.</summary>
	static readonly BindableProperty OwnChildrenProperty =
		BindableProperty.CreateAttached("OwnChildren", typeof(List<IView>), typeof(StateContainer), null);

	public static IList<View>? GetStateViews(BindableObject bindable) => (IList<View>?)bindable.GetValue(StateViewsProperty);

	public static void SetStateViews(BindableObject bindable, IList<View> value) => bindable.SetValue(StateViewsProperty, value);

	public static string? GetCurrentState(BindableObject bindable) => (string?)bindable.GetValue(CurrentStateProperty);

	public static void SetCurrentState(BindableObject bindable, string? value) => bindable.SetValue(CurrentStateProperty, value);

	static void Apply(BindableObject bindable)
	{
		if (bindable is not Layout layout)
		{
			return;
		}
		var state = GetCurrentState(layout);
		var ownChildren = (List<IView>?)layout.GetValue(OwnChildrenProperty);

		if (string.IsNullOrEmpty(state))
		{
			if (ownChildren is not null)
			{
				Replace(layout, ownChildren);
				layout.SetValue(OwnChildrenProperty, null);
			}
			return;
		}

		var views = GetStateViews(layout);
		if (views is null)
		{
			// The views come later; the state is applied when they are set.
			return;
		}
		var stateView = views.FirstOrDefault(view => string.Equals(StateView.GetStateKey(view), state, StringComparison.Ordinal));

		if (ownChildren is null)
		{
			layout.SetValue(OwnChildrenProperty, layout.Children.ToList());
		}
		// A state that matches no key shows none of the state views.
		Replace(layout, stateView is null ? [] : [stateView]);
	}

	static void Replace(Layout layout, IEnumerable<IView> children)
	{
		var list = children.ToList();
		layout.Children.Clear();
		foreach (var child in list)
		{
			layout.Children.Add(child);
		}
	}
}

/// <summary>The attached key by which a <see cref="StateContainer"/> finds a state view.</summary>
public static class StateView
{
	/// <summary>The key a StateContainer's CurrentState is matched against.</summary>
	public static readonly BindableProperty StateKeyProperty =
		BindableProperty.CreateAttached("StateKey", typeof(string), typeof(StateView), null);

	public static string? GetStateKey(BindableObject bindable) => (string?)bindable.GetValue(StateKeyProperty);

	public static void SetStateKey(BindableObject bindable, string? value) => bindable.SetValue(StateKeyProperty, value);
}
