namespace RenveRio.Mobile.Business.Abstraction;

public interface IPushPermissionManager
{
    /// <summary>
    ///     Event handler called after dialog (the one the manager triggers) was shown on the device
    /// </summary>
    EventHandler OnResume { get; }

    /// <summary>
    ///     Indicates, if the manager is currently waiting for a result.
    /// </summary>
    bool IsBusy { get; }

    /// <summary>
    /// Runs the system dialog callback and waits for the result; the timeout defaults to 300.
    /// </summary>
    Task<bool> StartAsync(Func<Task<bool>> systemDialogCallback, int timeout = 300);
}
