using System.ComponentModel;
using Android.Graphics.Drawables;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Platform;
using RenveRio.Mobile.Business.Extensions;
using Splat;

namespace RenveRio.Mobile.Ui.Effects;

/// <summary>
/// Android implementation of the picker's border effect.
/// </summary>
public class BorderedPickerPlatformEffect : PlatformEffect
{

    /// <summary>
    /// Initializes the style for this control.
    /// </summary>
    protected override void OnAttached()
    {
        // The border is built once on attach; later updates come only through
        // OnElementPropertyChanged.
        ConfigureControl();
    }

    /// <summary>
    /// Required method to compile.
    /// </summary>
    protected override void OnDetached()
    {
    }

    /// <summary>
    /// Method which configures specific parameters of the control.
    /// </summary>
    private void ConfigureControl()
    {
        // A disposed native control during attach or a colour change is logged instead of crashing
        // the page.
        try
        {
            // Clearing the platform background first stops the default underline from showing
            // under the new drawable.
            Control.Background = null;
            // The cast throws if the effect is attached to anything other than a picker.
            var editor = (MauiPicker)Control;
            // Horizontal padding of 20 keeps the text clear of the rounded stroke; vertical
            // padding is removed.
            editor.SetPadding(20, 0, 20, 0);
            GradientDrawable gd = new GradientDrawable();
            gd.SetShape(ShapeType.Rectangle);
            gd.SetStroke(BorderedPickerRoutingEffect.GetStrokeThickness(Element), BorderedPickerRoutingEffect.GetColor(Element).ToPlatform());
            // The radius is doubled, so a CornerRadius of 8 gives a drawable radius of 16.
            int cornerRadius = BorderedPickerRoutingEffect.GetCornerRadius(Element) * 2;
            gd.SetCornerRadius(cornerRadius);
            editor.Background = gd;
        }
        catch (ObjectDisposedException ex)
        {
            // The logger is resolved only when an error occurs, so a working attach needs no
            // service lookup.
            var logger = Locator.Current.GetRequiredService<ILogger<BorderedEditorPlatformEffect>>();
            logger.LogError("Exception on BorderedEntryEffect.ConfigureControl {ex}", ex);
        }
    }

    /// <summary>
    /// Property changed.
    /// </summary>
    /// <param name="args">Property arguments.</param>
    protected override void OnElementPropertyChanged(PropertyChangedEventArgs args)
    {
        base.OnElementPropertyChanged(args);
        // Only colour changes rebuild the border; thickness and radius changes after attach are
        // not applied.
        if (args.PropertyName == BorderedPickerRoutingEffect.ColorProperty.PropertyName)
        {
            ConfigureControl();
        }
    }
}
