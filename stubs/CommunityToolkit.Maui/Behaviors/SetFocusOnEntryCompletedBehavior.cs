// Stand-in for the CommunityToolkit.Maui package (not served here): moves the focus to the next
// field when the user completes an entry.
namespace CommunityToolkit.Maui.Behaviors;

/// <summary>
/// The attached property NextElement: when the entry it is set on raises Completed (the return
/// key), the focus moves to the next element.
/// </summary>
public class SetFocusOnEntryCompletedBehavior : Behavior<Entry>
{
	/// <summary>The element that gets the focus when the entry is completed.</summary>
	public static readonly BindableProperty NextElementProperty =
		BindableProperty.CreateAttached("NextElement", typeof(VisualElement), typeof(SetFocusOnEntryCompletedBehavior), null, propertyChanged: OnNextElementChanged);

	/// <summary>The element that gets the focus when <paramref name="view"/> is completed.</summary>
	public static VisualElement? GetNextElement(BindableObject view) => (VisualElement?)view.GetValue(NextElementProperty);

	/// <summary>Moves the focus to <paramref name="value"/> when <paramref name="view"/> is completed.</summary>
	public static void SetNextElement(BindableObject view, VisualElement? value) => view.SetValue(NextElementProperty, value);

	static void OnNextElementChanged(BindableObject bindable, object? oldValue, object? newValue)
	{
		if (bindable is not Entry entry)
		{
			return;
		}
		entry.Completed -= OnCompleted;
		if (newValue is not null)
		{
			entry.Completed += OnCompleted;
		}
	}

	static void OnCompleted(object? sender, EventArgs e)
	{
		if (sender is BindableObject entry)
		{
			GetNextElement(entry)?.Focus();
		}
	}
}
