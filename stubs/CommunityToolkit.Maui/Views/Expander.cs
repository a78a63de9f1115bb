// Stand-in for the CommunityToolkit.Maui package (not served here): a header that shows or hides
// its content when tapped.
namespace CommunityToolkit.Maui.Views;

/// <summary>
/// Shows <see cref="Header"/> and, below it while <see cref="IsExpanded"/> is true,
/// <see cref="Content"/>. Tapping the header (when enabled) toggles IsExpanded.
/// </summary>
public class Expander : ContentView
{
	/// <summary>Backs <see cref="Header"/>.</summary>
	public static readonly BindableProperty HeaderProperty =
		BindableProperty.Create(nameof(Header), typeof(IView), typeof(Expander), null, propertyChanged: OnHeaderChanged);

	/// <summary>Backs <see cref="Content"/>.</summary>
	public static new readonly BindableProperty ContentProperty =
		BindableProperty.Create(nameof(Content), typeof(IView), typeof(Expander), null, propertyChanged: OnContentChanged);

	/// <summary>Backs <see cref="IsExpanded"/>.</summary>
	public static readonly BindableProperty IsExpandedProperty =
		BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(Expander), false, BindingMode.TwoWay, propertyChanged: OnIsExpandedChanged);

	readonly Grid layout;
	readonly ContentView headerHost = new();
	readonly ContentView contentHost = new() { IsVisible = false };

	public Expander()
	{
		var tap = new TapGestureRecognizer();
		tap.Tapped += (_, _) =>
		{
			if (IsEnabled)
			{
				IsExpanded = !IsExpanded;
			}
		};
		headerHost.GestureRecognizers.Add(tap);

		layout = new Grid
		{
			RowSpacing = 0,
			RowDefinitions = { new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Auto) },
			Children = { headerHost, contentHost }
		};
		Grid.SetRow(contentHost, 1);
		base.Content = layout;
	}

	/// <summary>The always visible part; tapping it toggles the expander.</summary>
	public IView? Header
	{
		get => (IView?)GetValue(HeaderProperty);
		set => SetValue(HeaderProperty, value);
	}

	/// <summary>The part shown only while expanded.</summary>
	public new IView? Content
	{
		get => (IView?)GetValue(ContentProperty);
		set => SetValue(ContentProperty, value);
	}

	/// <summary>Whether <see cref="Content"/> is shown.</summary>
	public bool IsExpanded
	{
		get => (bool)GetValue(IsExpandedProperty);
		set => SetValue(IsExpandedProperty, value);
	}

	static void OnHeaderChanged(BindableObject bindable, object? oldValue, object? newValue)
		=> ((Expander)bindable).headerHost.Content = newValue as View;

	static void OnContentChanged(BindableObject bindable, object? oldValue, object? newValue)
		=> ((Expander)bindable).contentHost.Content = newValue as View;

	static void OnIsExpandedChanged(BindableObject bindable, object? oldValue, object? newValue)
		=> ((Expander)bindable).contentHost.IsVisible = (bool)newValue!;
}
