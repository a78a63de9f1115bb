/*
 * A centred row of IndicatorItemView dots, one per item, spaced 6 units apart. Changing ItemsCount
 * throws away all the dots, builds the new number of them and applies the selection again.
 * Changing SelectedIndex only flips IsSelected on the dots already there. The dots keep their own
 * default colours.
 */
namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView
{
    /// <summary>
    /// A row of dots, one per item, the dot of the shown item selected.
    /// </summary>
    public class IndicatorsControl : HorizontalStackLayout
    {
        /// <summary>
        /// The default 0 raises no change, so the row stays empty until a different count is set;
        /// setting the same count again does not rebuild.
        /// </summary>
        public static readonly BindableProperty ItemsCountProperty = BindableProperty.Create(
            nameof(ItemsCount), typeof(int), typeof(IndicatorsControl), 0,
            propertyChanged: (bindable, _, _) => ((IndicatorsControl)bindable).Rebuild());

        /// <summary>
        /// An index outside 0 to ItemsCount - 1, such as -1, leaves every dot unselected; nothing
        /// is clamped.
        /// </summary>
        public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(
            nameof(SelectedIndex), typeof(int), typeof(IndicatorsControl), 0,
            propertyChanged: (bindable, _, _) => ((IndicatorsControl)bindable).UpdateSelection());

        public IndicatorsControl()
        {
            Spacing = 6;
            HorizontalOptions = LayoutOptions.Center;
        }

        public int ItemsCount
        {
            get => (int)GetValue(ItemsCountProperty);
            set => SetValue(ItemsCountProperty, value);
        }

        public int SelectedIndex
        {
            get => (int)GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }

        public static void Preserve()
        {
        }

        private void Rebuild()
        {
            Children.Clear();
            // A count of zero or less makes no dots.
            for (var index = 0; index < ItemsCount; index++)
            {
                Children.Add(new IndicatorItemView());
            }

            // New dots start unselected, so the selection must be applied again after each
            // rebuild.
            UpdateSelection();
        }

        private void UpdateSelection()
        {
            // SelectedIndex 2 with four dots selects only the third dot.
            for (var index = 0; index < Children.Count; index++)
            {
                ((IndicatorItemView)Children[index]).IsSelected = index == SelectedIndex;
            }
        }
    }
}
