using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui.Controls;
using DynamicData;

namespace RenveRio.Mobile.Ui.Extensions
{
    /// <summary>
    /// Fluent helpers that attach triggers, visual states and state-container keys to a view and
    /// return the same view so calls can be chained.
    /// </summary>
    public static class ViewExtension
    {
        /// <summary>
        /// Adds the data trigger.
        /// </summary>
        /// <returns>The data trigger.</returns>
        /// <param name="view">View.</param>
        /// <param name="binding">Binding.</param>
        /// <param name="property">Property.</param>
        /// <param name="triggerValue">Trigger value.</param>
        /// <param name="setterValue">Setter value.</param>
        /// <typeparam name="TView">The 1st type parameter.</typeparam>  
        public static TView AddDataTrigger<TView>(
            this TView view,
            Binding binding,
            BindableProperty property,
            object triggerValue,
            object setterValue) where TView : View
        {
            // The trigger targets View rather than TView, so it applies to any view type; the
            // single setter fires only while the bound value equals triggerValue.
            var trigger = new DataTrigger(typeof(View))
            {
                Binding = binding,
                Value = triggerValue,
                Setters =
                {
                    new Setter { Property = property, Value = setterValue }
                }
            };

            view.Triggers.Add(trigger);

            return view;
        }

        /// <summary>
        /// Adds the true false data trigger.
        /// </summary>
        /// <returns>The true false data trigger.</returns>
        /// <param name="view">View.</param>
        /// <param name="binding">Binding.</param>
        /// <param name="property">Property.</param>
        /// <param name="trueValue">True value.</param>
        /// <param name="falseValue">False value.</param>
        /// <typeparam name="TView">The 1st type parameter.</typeparam>
        public static TView AddTrueFalseDataTrigger<TView>(
            this TView view,
            Binding binding,
            BindableProperty property,
            object trueValue,
            object falseValue) where TView : View
        {
            // Two triggers on the same property, one for true and one for false; a bound value
            // that is neither, such as null, matches neither and leaves the property at its own
            // value.
            view.AddDataTrigger(binding, property, true, trueValue);
            view.AddDataTrigger(binding, property, false, falseValue);

            return view;
        }

        /// <summary>
        /// Adds the visual state.
        /// </summary>
        /// <returns>The visual state.</returns>
        /// <param name="view">View.</param>
        /// <param name="visualState">Visual state.</param>
        /// <param name="replaceExistingState">If set to <c>true</c> replace existing state.</param>
        public static VisualElement AddVisualState(this VisualElement view, VisualState visualState, bool replaceExistingState = false)
        {
            ArgumentNullException.ThrowIfNull(visualState, nameof(visualState));

            // SingleOrDefault throws if the view already holds more than one group named
            // "CommonStates".
            var stateGroup = VisualStateManager.GetVisualStateGroups(view)
                .SingleOrDefault(p => p.Name == "CommonStates");

            if (stateGroup == null)
            {
                stateGroup = new VisualStateGroup { Name = "CommonStates" };
                // This replaces the whole group list, so any other groups set on the view before
                // this call are dropped.
                VisualStateManager.SetVisualStateGroups(view, new VisualStateGroupList { stateGroup });
            }

            // Throws if the group already holds two states with this name.
            var currentState = stateGroup.States
                .SingleOrDefault(p => p.Name == visualState.Name);

            if (currentState == null)
            {
                stateGroup.States.Add(visualState);
            }
            else if (replaceExistingState)
            {
                stateGroup.States.Remove(currentState);
                stateGroup.States.Add(visualState);
            }
            else
            {
                // Merge mode: the existing state keeps its own setters and triggers and gains the
                // new ones, so calling twice with the same state adds its setters twice.
                currentState.TargetType = visualState.TargetType;
                currentState.StateTriggers.AddRange(visualState.StateTriggers);
                currentState.Setters.AddRange(visualState.Setters);
            }

            // Normal state is required, so add an empty one if will be required
            if (visualState.Name != "Normal")
            {
                // A Normal state is added only once, using the target type of the first non-Normal
                // state that triggers this; adding "Normal" itself never creates a duplicate
                // because of the lookup above.
                if (!stateGroup.States.Any(p => p.Name == "Normal"))
                    stateGroup.States.Add(new VisualState { Name = "Normal", TargetType = visualState.TargetType });
            }
            return view;
        }

        /// <summary>
        /// Adds the state.
        /// </summary>
        /// <returns>The state.</returns>
        /// <param name="view">View.</param>
        /// <param name="value">Value.</param>
        /// <typeparam name="TView">The 1st type parameter.</typeparam>
        public static TView AddState<TView>(this TView view, string value) where TView : View
        {
            // The key is what a StateContainer matches against its current state to pick which
            // view to show.
            CommunityToolkit.Maui.Layouts.StateView.SetStateKey(view, value);
            return view;
        }

        /// <summary>
        /// Sets the state views.
        /// </summary>
        /// <returns>The state views.</returns>
        /// <param name="view">View.</param>
        /// <param name="views">Views.</param>
        /// <typeparam name="TView">The 1st type parameter.</typeparam>
        public static TView SetStateViews<TView>(this TView view, IList<View> views) where TView : View
        {
            // Views passed here should each carry a key from AddState, or the container has
            // nothing to match them by.
            CommunityToolkit.Maui.Layouts.StateContainer.SetStateViews(view, views);
            return view;
        }
    }

}
