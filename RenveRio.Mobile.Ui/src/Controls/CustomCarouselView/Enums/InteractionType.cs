/*
 * Flags User (1) and Auto (2) use distinct bits, so both can be set.
 */
namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView.Enums
{
    using System;

    [Flags]
    public enum InteractionType
    {
        User = 1,
        Auto = 2,
    }
}
