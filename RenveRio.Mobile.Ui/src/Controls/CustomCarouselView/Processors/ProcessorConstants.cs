/*
 * Angle constants in degrees for the carousel processors.
 */
namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView.Processors
{
    public static class ProcessorConstants
    {
        /// <summary>
        /// Degrees per radian (180/π), so π/2 radians times Rad gives 90.
        /// </summary>
        public const double Rad = 57.2957795130823208768;

        public const int Angle90 = 90;

        public const int Angle180 = 180;

        public const int Angle360 = 360;
    }
}
