using Microsoft.Maui.Controls.Shapes;

namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView
{
    /// <summary>
    /// A round frame: its outline is the ellipse that fits its size.
    /// </summary>
    public class CircleFrame : Border
    {
        public CircleFrame()
        {
            StrokeShape = new Ellipse();
            StrokeThickness = 0;
            Padding = 0;
        }

        /// <summary>
        /// Keeps the type for the linker; nothing to do here.
        /// </summary>
        public static void Preserve()
        {
        }
    }
}
