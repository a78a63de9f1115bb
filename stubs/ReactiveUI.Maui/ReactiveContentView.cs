// Stand-in for the ReactiveUI.Maui package: ContentView whose ViewModel and BindingContext stay in step.
using Microsoft.Maui.Controls;

namespace ReactiveUI.Maui;

/// <summary>
/// A <see cref="ContentView"/> that is an <see cref="IViewFor{T}"/>. Setting <see cref="ViewModel"/>
/// makes it the binding context; a binding context of type <typeparamref name="TViewModel"/> becomes
/// the view model (anything else clears it).
/// </summary>
public class ReactiveContentView<TViewModel> : ContentView, IViewFor<TViewModel>
    where TViewModel : class
{
    /// <summary>The bindable property behind <see cref="ViewModel"/>.</summary>
    public static readonly BindableProperty ViewModelProperty = BindableProperty.Create(
        nameof(ViewModel),
        typeof(TViewModel),
        typeof(IViewFor<TViewModel>),
        default(TViewModel),
        BindingMode.OneWay,
        propertyChanged: OnViewModelChanged);

    /// <inheritdoc />
    public TViewModel? ViewModel
    {
        get => (TViewModel?)GetValue(ViewModelProperty);
        set => SetValue(ViewModelProperty, value);
    }

    /// <inheritdoc />
    object? IViewFor.ViewModel
    {
        get => ViewModel;
        set => ViewModel = (TViewModel?)value;
    }

    /// <inheritdoc />
    protected override void OnBindingContextChanged()
    {
        base.OnBindingContextChanged();
        ViewModel = BindingContext as TViewModel;
    }

    private static void OnViewModelChanged(BindableObject bindableObject, object? oldValue, object? newValue) =>
        bindableObject.BindingContext = newValue;
}
