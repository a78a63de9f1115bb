namespace RenveRio.Mobile.ViewModel.Navigation.Messages;

/// <summary>
/// Asks the damage case overview to show the current report again, fetched anew from the
/// service or taken from the copy the service model holds.
/// </summary>
public class SyncDamageCaseOverviewMessage
{
    public bool DoUpdateFromService { get; }

    public SyncDamageCaseOverviewMessage(bool doUpdateFromService = false)
    {
        DoUpdateFromService = doUpdateFromService;
    }
}
