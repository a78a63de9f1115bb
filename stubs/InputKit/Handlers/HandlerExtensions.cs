// Stand-in for the InputKit package: registers the handlers of its controls.
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Hosting;

using InputKit.Shared.Controls;
using InputKit.Shared.Layouts;

using RadioButton = InputKit.Shared.Controls.RadioButton;

namespace InputKit.Handlers;

public static class HandlerExtensions
{
    /// <summary>
    /// The controls are composed of plain MAUI views, so each is drawn by the layout handler.
    /// </summary>
    public static IMauiHandlersCollection AddInputKitHandlers(this IMauiHandlersCollection handlers)
    {
        handlers.AddHandler(typeof(StatefulStackLayout), typeof(LayoutHandler));
        handlers.AddHandler(typeof(RadioButton), typeof(LayoutHandler));
        handlers.AddHandler(typeof(RadioButtonGroupView), typeof(LayoutHandler));
        return handlers;
    }
}
