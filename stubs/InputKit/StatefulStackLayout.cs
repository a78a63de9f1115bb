// Stand-in for the InputKit package: a StackLayout that knows whether it is being pressed.
using Microsoft.Maui.Controls;

namespace InputKit.Shared.Layouts;

/// <summary>
/// A <see cref="StackLayout"/> that tracks presses (pointer down until up or exit) and shows them
/// through the visual states "Pressed" and "Normal".
/// </summary>
public class StatefulStackLayout : StackLayout
{
    /// <summary>The bindable property behind <see cref="IsPressed"/>.</summary>
    public static readonly BindableProperty IsPressedProperty = BindableProperty.Create(
        nameof(IsPressed), typeof(bool), typeof(StatefulStackLayout), false,
        propertyChanged: (bindable, oldValue, newValue) =>
            ((StatefulStackLayout)bindable).OnIsPressedChanged((bool)newValue));

    public StatefulStackLayout()
    {
        var pointer = new PointerGestureRecognizer();
        pointer.PointerPressed += (_, _) => IsPressed = true;
        pointer.PointerReleased += (_, _) => IsPressed = false;
        pointer.PointerExited += (_, _) => IsPressed = false;
        GestureRecognizers.Add(pointer);
    }

    /// <summary>Whether a pointer is down on the layout.</summary>
    public bool IsPressed
    {
        get => (bool)GetValue(IsPressedProperty);
        set => SetValue(IsPressedProperty, value);
    }

    /// <summary>Called after <see cref="IsPressed"/> changes; moves to the matching visual state.</summary>
    protected virtual void OnIsPressedChanged(bool isPressed)
    {
        VisualStateManager.GoToState(this, isPressed ? "Pressed" : "Normal");
    }
}
