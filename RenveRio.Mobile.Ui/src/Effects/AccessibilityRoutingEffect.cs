/*
 * Declares three attached boolean properties (IsButton, IsSelected, IsDisabled), each defaulting
 * to false, with static get and set accessors. All three share one change callback that adds or
 * removes an AccessibilityRoutingEffect in the view's Effects collection.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui.Controls;

namespace RenveRio.Mobile.Ui.Effects
{
    public class AccessibilityRoutingEffect : RoutingEffect
    {

        public static readonly BindableProperty IsButtonProperty = BindableProperty.CreateAttached(
        "IsButton",
        typeof(bool),
        typeof(AccessibilityRoutingEffect),
        false,
        propertyChanged: ValueChanged);

        public static void SetIsButton(BindableObject view, bool value)
        {
            view.SetValue(IsButtonProperty, value);
        }

        public static bool GetIsButton(BindableObject view)
        {
            return (bool)view.GetValue(IsButtonProperty);
        }

        public static readonly BindableProperty IsSelectedProperty = BindableProperty.CreateAttached(
        "IsSelected",
        typeof(bool),
        typeof(AccessibilityRoutingEffect),
        false,
        propertyChanged: ValueChanged);

        public static void SetIsSelected(BindableObject view, bool value)
        {
            view.SetValue(IsSelectedProperty, value);
        }

        public static bool GetIsSelected(BindableObject view)
        {
            return (bool)view.GetValue(IsSelectedProperty);
        }

        public static readonly BindableProperty IsDisabledProperty = BindableProperty.CreateAttached(
        "IsDisabled",
        typeof(bool),
        typeof(AccessibilityRoutingEffect),
        false,
        propertyChanged: ValueChanged);

        public static void SetIsDisabled(BindableObject view, bool value)
        {
            view.SetValue(IsDisabledProperty, value);
        }

        public static bool GetIsDisabled(BindableObject view)
        {
            return (bool)view.GetValue(IsDisabledProperty);
        }

        private static void ValueChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Bindables that are not a View have no Effects collection, so they are ignored.
            if (bindable is not View view)
                return;

            // The cast is safe because all three properties are typed bool. Setting any of them to
            // true appends a new AccessibilityRoutingEffect.
            if((bool)newValue)
            {
                view.Effects.Add(new AccessibilityRoutingEffect());
            }
            else
            {
                // On false, only the first AccessibilityRoutingEffect found is removed. If none is
                // present, nothing changes.
                var toRemove = view.Effects.FirstOrDefault(e => e is AccessibilityRoutingEffect);
                if(toRemove != null)
                {
                    view.Effects.Remove(toRemove);
                }
            }
        }

    }
}
