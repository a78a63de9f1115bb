namespace RenveRio.Mobile.Ui.Controls.Scanner;

/// <summary>
/// Camera direction constants.
/// </summary>
public enum CameraFacing
{
    /// <summary>
    /// Back camera.
    /// </summary>
    Back = 0,

    /// <summary>
    /// Front camera.
    /// </summary>
    Front = 1
}
