/*
 * Fluent helpers for MAUI views that set accessibility flags through AccessibilityRoutingEffect or
 * MAUI's AutomationProperties and return the same view, so calls can be chained in markup.
 */
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Effects;

namespace RenveRio.Mobile.Ui.Extensions
{
    public static class AccessibilityExtension
    {
        public static TView SetAccessibilityIsButton<TView>(this TView view, bool isButton = true) where TView : Microsoft.Maui.Controls.View
        {
            AccessibilityRoutingEffect.SetIsButton(view, isButton);
            return view;
        }

        public static TView SetAccessibilityIsSelected<TView>(this TView view, bool isSelected) where TView : Microsoft.Maui.Controls.View
        {
            AccessibilityRoutingEffect.SetIsSelected(view, isSelected);
            return view;
        }

        public static TView SetAccessibilityIsInAccessibleTree<TView>(this TView view, bool isInTree = true) where TView : Microsoft.Maui.Controls.View
        {
            // The type test is exact, so Label subclasses keep their semantic description; only a
            // plain Label taken out of the tree has it cleared before it is hidden.
            if (!isInTree && view.GetType().Equals(typeof(Microsoft.Maui.Controls.Label)))
            {
                view.SemanticDescription(string.Empty);
            }

            Microsoft.Maui.Controls.AutomationProperties.SetIsInAccessibleTree(view, isInTree);
            return view;
        }

        public static TView SetAccessibilityIsDisabled<TView>(this TView view, bool isDisabled) where TView : Microsoft.Maui.Controls.View
        {
            AccessibilityRoutingEffect.SetIsDisabled(view, isDisabled);
            return view;
        }
    }
}
