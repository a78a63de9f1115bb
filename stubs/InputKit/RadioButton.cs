// Stand-in for the InputKit package: a radio button drawn as a circle with a filled dot, plus a text.
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;

using InputKit.Shared.Layouts;

using Path = Microsoft.Maui.Controls.Shapes.Path;

namespace InputKit.Shared.Controls;

/// <summary>
/// A radio button: tapping it checks it (a tap never unchecks). A <see cref="RadioButtonGroupView"/>
/// around it unchecks the others and reports the checked <see cref="Value"/>.
/// </summary>
public class RadioButton : StatefulStackLayout
{
    private const double IconSize = 24;
    private const double CheckSize = 14;

    /// <summary>The bindable property behind <see cref="IsChecked"/>; two-way by default.</summary>
    public static readonly BindableProperty IsCheckedProperty = BindableProperty.Create(
        nameof(IsChecked), typeof(bool), typeof(RadioButton), false, BindingMode.TwoWay,
        propertyChanged: (bindable, oldValue, newValue) => ((RadioButton)bindable).ApplyIsChecked((bool)newValue));

    /// <summary>The bindable property behind <see cref="Value"/>.</summary>
    public static readonly BindableProperty ValueProperty = BindableProperty.Create(
        nameof(Value), typeof(object), typeof(RadioButton), null);

    /// <summary>The bindable property behind <see cref="Text"/>.</summary>
    public static readonly BindableProperty TextProperty = BindableProperty.Create(
        nameof(Text), typeof(string), typeof(RadioButton), null,
        propertyChanged: (bindable, oldValue, newValue) => ((RadioButton)bindable).UpdateText());

    /// <summary>The bindable property behind <see cref="Color"/>, the colour of the check dot.</summary>
    public static readonly BindableProperty ColorProperty = BindableProperty.Create(
        nameof(Color), typeof(Color), typeof(RadioButton), Colors.Black,
        propertyChanged: (bindable, oldValue, newValue) => ((RadioButton)bindable).UpdateColors());

    /// <summary>The bindable property behind <see cref="CircleColor"/>, the colour of the ring.</summary>
    public static readonly BindableProperty CircleColorProperty = BindableProperty.Create(
        nameof(CircleColor), typeof(Color), typeof(RadioButton), Colors.Black,
        propertyChanged: (bindable, oldValue, newValue) => ((RadioButton)bindable).UpdateColors());

    /// <summary>The ring around the check dot.</summary>
    protected readonly Ellipse iconCircle;

    /// <summary>The check dot, shown at full size while checked.</summary>
    protected readonly Path iconChecked;

    /// <summary>Holds <see cref="iconCircle"/> and <see cref="iconChecked"/>.</summary>
    protected readonly Grid IconLayout;

    /// <summary>Shows <see cref="Text"/>.</summary>
    protected readonly Label lblText;

    public RadioButton()
    {
        Orientation = StackOrientation.Horizontal;
        Spacing = 10;

        iconCircle = new Ellipse
        {
            WidthRequest = IconSize,
            HeightRequest = IconSize,
            StrokeThickness = 2,
            Fill = Colors.Transparent
        };
        iconChecked = new Path
        {
            Data = new EllipseGeometry(new Point(CheckSize / 2, CheckSize / 2), CheckSize / 2, CheckSize / 2),
            WidthRequest = CheckSize,
            HeightRequest = CheckSize,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            Scale = 0
        };
        IconLayout = new Grid
        {
            WidthRequest = IconSize,
            HeightRequest = IconSize,
            VerticalOptions = LayoutOptions.Center,
            Children = { iconCircle, iconChecked }
        };
        lblText = new Label
        {
            VerticalOptions = LayoutOptions.Center,
            IsVisible = false
        };

        Children.Add(IconLayout);
        Children.Add(lblText);

        GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(Select) });
        UpdateColors();
    }

    /// <summary>Raised when the button is tapped.</summary>
    public event EventHandler? Clicked;

    /// <summary>Whether the button is checked.</summary>
    public bool IsChecked
    {
        get => (bool)GetValue(IsCheckedProperty);
        set => SetValue(IsCheckedProperty, value);
    }

    /// <summary>The value a <see cref="RadioButtonGroupView"/> reports while this button is checked.</summary>
    public object Value
    {
        get => GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    /// <summary>The text beside the circle; hidden while empty.</summary>
    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    /// <summary>The colour of the check dot.</summary>
    public Color Color
    {
        get => (Color)GetValue(ColorProperty);
        set => SetValue(ColorProperty, value);
    }

    /// <summary>The colour of the ring.</summary>
    public Color CircleColor
    {
        get => (Color)GetValue(CircleColorProperty);
        set => SetValue(CircleColorProperty, value);
    }

    /// <summary>Shows the check dot while checked and hides it otherwise.</summary>
    public virtual void ApplyIsChecked(bool isChecked)
    {
        iconChecked.Scale = isChecked ? 1 : 0;
    }

    /// <summary>Shows the pressed state: the visual state of the layout and a slightly smaller icon.</summary>
    public virtual void ApplyIsPressed(StatefulStackLayout statefulLayout, bool isPressed)
    {
        VisualStateManager.GoToState(statefulLayout, isPressed ? "Pressed" : "Normal");
        IconLayout.Scale = isPressed ? .9 : 1;
    }

    /// <inheritdoc />
    protected override void OnIsPressedChanged(bool isPressed)
    {
        ApplyIsPressed(this, isPressed);
    }

    /// <summary>Paints ring, dot and text with <see cref="CircleColor"/> and <see cref="Color"/>.</summary>
    protected void UpdateColors()
    {
        if (iconCircle is null)
        {
            return;
        }

        iconCircle.Stroke = CircleColor;
        iconChecked.Fill = Color;
        lblText.TextColor = CircleColor;
    }

    private void UpdateText()
    {
        lblText.Text = Text;
        lblText.IsVisible = !string.IsNullOrEmpty(Text);
    }

    private void Select()
    {
        if (!IsEnabled)
        {
            return;
        }

        Clicked?.Invoke(this, EventArgs.Empty);
        IsChecked = true;
    }
}
