/*
 * A small round dot whose fill shows whether it is selected. Each of its three bindable properties
 * reruns UpdateColor when it changes, so the background always follows the latest IsSelected,
 * SelectedColor and UnselectedColor. The constructor sizes the dot and paints it once.
 */
namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView
{
    /// <summary>
    /// One dot of the indicators: filled with the selected colour while its item is shown.
    /// </summary>
    public class IndicatorItemView : CircleFrame
    {
        /// <summary>
        /// Defaults to false, so a new dot starts in the unselected colour.
        /// </summary>
        public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(
            nameof(IsSelected), typeof(bool), typeof(IndicatorItemView), false,
            propertyChanged: (bindable, _, _) => ((IndicatorItemView)bindable).UpdateColor());

        public static readonly BindableProperty SelectedColorProperty = BindableProperty.Create(
            nameof(SelectedColor), typeof(Color), typeof(IndicatorItemView), Colors.Black,
            propertyChanged: (bindable, _, _) => ((IndicatorItemView)bindable).UpdateColor());

        public static readonly BindableProperty UnselectedColorProperty = BindableProperty.Create(
            nameof(UnselectedColor), typeof(Color), typeof(IndicatorItemView), Colors.LightGray,
            propertyChanged: (bindable, _, _) => ((IndicatorItemView)bindable).UpdateColor());

        public IndicatorItemView()
        {
            // Equal width and height turn the ellipse from CircleFrame into a circle 8 units
            // across.
            WidthRequest = 8;
            HeightRequest = 8;
            // Default values raise no propertyChanged, so without this call the dot would have no
            // fill until some property changed.
            UpdateColor();
        }

        public bool IsSelected
        {
            get => (bool)GetValue(IsSelectedProperty);
            set => SetValue(IsSelectedProperty, value);
        }

        public Color SelectedColor
        {
            get => (Color)GetValue(SelectedColorProperty);
            set => SetValue(SelectedColorProperty, value);
        }

        public Color UnselectedColor
        {
            get => (Color)GetValue(UnselectedColorProperty);
            set => SetValue(UnselectedColorProperty, value);
        }

        /// <summary>
        /// Hides the inherited static Preserve with an empty method of its own.
        /// </summary>
        public static new void Preserve()
        {
        }

        /// <summary>
        /// With the default colours, IsSelected true gives Colors.Black and false gives
        /// Colors.LightGray.
        /// </summary>
        private void UpdateColor() => BackgroundColor = IsSelected ? SelectedColor : UnselectedColor;
    }
}
