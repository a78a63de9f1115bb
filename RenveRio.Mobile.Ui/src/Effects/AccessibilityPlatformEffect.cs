/*
 * Mirrors three attached boolean properties from AccessibilityRoutingEffect onto the native
 * control: IsButton sets Clickable, IsSelected sets Selected, and IsDisabled sets Enabled
 * inverted. OnAttached applies all three, and OnElementPropertyChanged re-applies only the one
 * whose property name matches. Each update reads its value from Element and does nothing while
 * Control is null. Errors are logged instead of thrown.
 */
using System;
using System.ComponentModel;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Extensions;
using Splat;

namespace RenveRio.Mobile.Ui.Effects
{
    public class AccessibilityPlatformEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
            try
            {
                // All three properties are applied on attach and again whenever they change.
                UpdateIsButton();
                UpdateIsSelected();
                UpdateIsDisabled();
            }
            catch (Exception ex)
            {
                // The logger is resolved from the Splat locator only when an exception is caught.
                // Only the exception message is logged, not the stack trace.
                Locator.Current.GetRequiredService<ILogger<AccessibilityPlatformEffect>>()
                    .LogError("Cannot set property on attached control. Error: {ex}", ex.Message);
            }
        }

        protected override void OnDetached()
        {
        }

        protected override void OnElementPropertyChanged(PropertyChangedEventArgs args)
        {
            // The base handler runs first. The three checks below are independent, so only the
            // update for the changed property runs.
            base.OnElementPropertyChanged(args);

            // Check for our PropertyName

            if(args.PropertyName == AccessibilityRoutingEffect.IsButtonProperty.PropertyName)
            {
                UpdateIsButton();
            }

            if (args.PropertyName == AccessibilityRoutingEffect.IsSelectedProperty.PropertyName)
            {
                UpdateIsSelected();
            }

            if (args.PropertyName == AccessibilityRoutingEffect.IsDisabledProperty.PropertyName)
            {
                UpdateIsDisabled();
            }
        }

        protected void UpdateIsButton()
        {
            try
            {
                // Get our Property Value 
                var isButtonValue = AccessibilityRoutingEffect.GetIsButton(Element);

                // Control may be null, and the null check below covers
                // that case.
                var control = this.Control;
                if (control is not null)
                {
                    // Element holds the attached value and Control is the native view, so the
                    // value is copied from one to the other.
                    control.Clickable = isButtonValue;
                }
            }
            catch (Exception ex)
            {
                Locator.Current.GetRequiredService<ILogger<AccessibilityPlatformEffect>>()
                    .LogError("UpdateIsButton(). Error: {ex}", ex.Message);
            }
        }

        protected void UpdateIsSelected()
        {
            try
            {
                //Get our Property Value 
                var isSelectedValue = AccessibilityRoutingEffect.GetIsSelected(Element);
                var control = this.Control;
                if (control is not null)
                {
                    // Control is read again on every update instead of being cached, so a control
                    // that was null at attach time is still handled later.
                    control.Selected = isSelectedValue;
                }
            }
            catch (Exception ex)
            {
                Locator.Current.GetRequiredService<ILogger<AccessibilityPlatformEffect>>()
                    .LogError("UpdateIsSelected(). Error: {ex}", ex.Message);
            }
        }

        protected void UpdateIsDisabled()
        {
            try
            {
                bool isDisabledValue = AccessibilityRoutingEffect.GetIsDisabled(Element);
                var control = this.Control;
                if (control is not null)
                {
                    // The value is inverted here. IsDisabled = true gives Enabled = false, and the
                    // default of false leaves the control enabled.
                    control.Enabled = !isDisabledValue;
                }
            }
            catch (Exception ex)
            {
                Locator.Current.GetRequiredService<ILogger<AccessibilityPlatformEffect>>()
                    .LogError("UpdateIsDisabled(). Error: {ex}", ex.Message);
            }
        }

    }
}
