/*
 * Flags Regular (1) and Removing (2) use distinct bits, so they can be combined.
 */
namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView.Enums
{
    using System;

    [Flags]
    public enum InteractionState
    {
        Regular = 1,
        Removing = 2,
    }
}
