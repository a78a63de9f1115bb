/*
 * Exposes two commands, one for appearing and one for disappearing, as bindable properties so a
 * view model can bind them onto the view. Each is kept in the BindableObject property store,
 * defaults to null and flows one way from source to view. Each also has a changing callback that
 * runs before the stored value is replaced and a changed callback that runs after.
 */
using System.Windows.Input;
using RenveRio.Mobile.ViewModel.Controls;

namespace RenveRio.Mobile.Ui.Controls;

public class EventableView : ContentView
{
    /// <summary>
    /// OneWay means a command assigned on the view is never pushed back to the bound view model.
    /// </summary>
    public static readonly BindableProperty OnAppearingCommandProperty = BindableProperty.Create(
        nameof(OnAppearingCommand),
        typeof(ICommand),
        typeof(EventableView),
        null,
        BindingMode.OneWay,
        propertyChanged: __OnAppearingCommandChanged,
        propertyChanging: __OnAppearingCommandChanging);

    public static readonly BindableProperty OnDisappearingCommandProperty = BindableProperty.Create(
        nameof(OnDisappearingCommand),
        typeof(ICommand),
        typeof(EventableView),
        null,
        BindingMode.OneWay,
        propertyChanged: __OnDisappearingCommandChanged,
        propertyChanging: __OnDisappearingCommandChanging);

    /// <summary>
    /// Goes through GetValue and SetValue, so a direct assignment fires the same callbacks as a
    /// binding update.
    /// </summary>
    public ICommand OnAppearingCommand { get => (ICommand)GetValue(OnAppearingCommandProperty); set => SetValue(OnAppearingCommandProperty, value); }

    private readonly ICommand _onAppearingCommand;

    private static void __OnAppearingCommandChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var control = (EventableView)bindable;
    }

    private static void __OnAppearingCommandChanging(BindableObject bindable, object oldValue, object newValue)
    {
        var control = (EventableView)bindable;
    }

    public ICommand OnDisappearingCommand { get => (ICommand)GetValue(OnDisappearingCommandProperty); set => SetValue(OnDisappearingCommandProperty, value); }

    private readonly ICommand _onDisappearingCommand;

    private static void __OnDisappearingCommandChanged(BindableObject bindable, object oldValue, object newValue)
    {
        var control = (EventableView)bindable;
    }

    private static void __OnDisappearingCommandChanging(BindableObject bindable, object oldValue, object newValue)
    {
        var control = (EventableView)bindable;
    }
}
