// Stand-in for the The49.Maui.BottomSheet package: what closed a sheet.
namespace The49.Maui.BottomSheet;

public enum DismissOrigin
{
    /// <summary>The user closed it (back, or a tap on the backdrop).</summary>
    Gesture,

    /// <summary>The app closed it with <see cref="BottomSheet.DismissAsync"/>.</summary>
    Programmatic
}
