namespace RenveRio.Mobile.Ui.Controls;

/// <summary>
/// The busy indicator: a spinner of <c>containerSize</c> centred in a square area of
/// <c>imageSize</c>. It is shown only while it runs.
/// </summary>
public class WaitSpinner : ContentView
{
    public static readonly BindableProperty IsRunningProperty = BindableProperty.Create(
        nameof(IsRunning), typeof(bool), typeof(WaitSpinner), false,
        propertyChanged: (bindable, _, newValue) => ((WaitSpinner)bindable).UpdateIsRunning((bool)newValue));

    private readonly ActivityIndicator _indicator;

    public WaitSpinner()
        : this(60, 15)
    {
    }

    public WaitSpinner(float imageSize, float containerSize)
    {
        WidthRequest = imageSize;
        HeightRequest = imageSize;
        HorizontalOptions = LayoutOptions.Center;

        _indicator = new ActivityIndicator
        {
            WidthRequest = containerSize,
            HeightRequest = containerSize,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
        };
        Content = _indicator;
        UpdateIsRunning(IsRunning);
    }

    /// <summary>
    /// Colour of the spinner, for use on a coloured (dark) background.
    /// </summary>
    public Color AnimationSpinnerColorLight
    {
        get => _indicator.Color;
        set => _indicator.Color = value;
    }

    public bool IsRunning
    {
        get => (bool)GetValue(IsRunningProperty);
        set => SetValue(IsRunningProperty, value);
    }

    private void UpdateIsRunning(bool isRunning)
    {
        if (_indicator is null)
            return;

        _indicator.IsRunning = isRunning;
        IsVisible = isRunning;
    }
}
