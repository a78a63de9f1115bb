namespace RenveRio.Mobile.ViewModel.Pages.DamageCase;

/// <summary>
/// Asks the damage-case overview to reload after a wizard step has saved something.
/// </summary>
public class SyncDamageCaseOverviewMessage
{
    /// <summary>
    /// True fetches the current report again from the service; false reuses the cached copy.
    /// </summary>
    public bool DoUpdateFromService { get; }

    public SyncDamageCaseOverviewMessage(bool doUpdateFromService = false)
    {
        DoUpdateFromService = doUpdateFromService;
    }
}
