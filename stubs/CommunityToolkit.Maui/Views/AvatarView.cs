// Stand-in for the CommunityToolkit.Maui package (not served here): a round badge that shows
// initials.
using Microsoft.Maui.Controls.Shapes;

namespace CommunityToolkit.Maui.Views;

/// <summary>A bordered badge showing <see cref="Text"/> (usually initials) centred, with rounded corners.</summary>
public class AvatarView : Border
{
	/// <summary>Backs <see cref="Text"/>.</summary>
	public static readonly BindableProperty TextProperty =
		BindableProperty.Create(nameof(Text), typeof(string), typeof(AvatarView), "?", propertyChanged: (bindable, _, value) => ((AvatarView)bindable).label.Text = (string?)value);

	/// <summary>Backs <see cref="TextColor"/>.</summary>
	public static readonly BindableProperty TextColorProperty =
		BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(AvatarView), null, propertyChanged: (bindable, _, value) => ((AvatarView)bindable).label.TextColor = (Color?)value);

	/// <summary>Backs <see cref="FontSize"/>.</summary>
	public static readonly BindableProperty FontSizeProperty =
		BindableProperty.Create(nameof(FontSize), typeof(double), typeof(AvatarView), 0d, propertyChanged: (bindable, _, value) => ((AvatarView)bindable).label.FontSize = (double)value!);

	/// <summary>Backs <see cref="CornerRadius"/>.</summary>
	public static readonly BindableProperty CornerRadiusProperty =
		BindableProperty.Create(nameof(CornerRadius), typeof(CornerRadius), typeof(AvatarView), new CornerRadius(24), propertyChanged: (bindable, _, value) => ((AvatarView)bindable).StrokeShape = new RoundRectangle { CornerRadius = (CornerRadius)value! });

	readonly Label label = new()
	{
		HorizontalTextAlignment = TextAlignment.Center,
		VerticalTextAlignment = TextAlignment.Center,
		HorizontalOptions = LayoutOptions.Center,
		VerticalOptions = LayoutOptions.Center
	};

	public AvatarView()
	{
		label.Text = Text;
		StrokeShape = new RoundRectangle { CornerRadius = CornerRadius };
		Content = label;
	}

	/// <summary>The text shown in the middle.</summary>
	public string? Text
	{
		get => (string?)GetValue(TextProperty);
		set => SetValue(TextProperty, value);
	}

	/// <summary>The colour of the text.</summary>
	public Color? TextColor
	{
		get => (Color?)GetValue(TextColorProperty);
		set => SetValue(TextColorProperty, value);
	}

	/// <summary>The size of the text.</summary>
	public double FontSize
	{
		get => (double)GetValue(FontSizeProperty);
		set => SetValue(FontSizeProperty, value);
	}

	/// <summary>The rounding of the corners.</summary>
	public CornerRadius CornerRadius
	{
		get => (CornerRadius)GetValue(CornerRadiusProperty);
		set => SetValue(CornerRadiusProperty, value);
	}
}
