namespace RenveRio.Mobile.ViewModel.Navigation.Messages;

/// <summary>
/// Only REDUCED_AND_FULL names two sizes. ANCHOR and FULL each name one.
/// </summary>
public enum DetentDefinition
{
    REDUCED_AND_FULL,
    ANCHOR,
    FULL,

    // Names the bottom sheet uses for the same sizes.
    Height = REDUCED_AND_FULL,
    Content = ANCHOR,
    FullScreen = FULL,
    Full = FULL
}
