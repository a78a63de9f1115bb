namespace RenveRio.Mobile.Business.Common;

/// <summary>
/// What happened to the data a SyncMessage names, so that listeners can reload or refresh.
/// </summary>
public enum SyncMessageOperation
{
    Add,
    Added,
    Create,
    DataAdded,
    Change,
    Update,
    Store,
    Send,
    Deleted,
    Cleared,
    Refresh,
    Force,
    ReloadAllData,
    ProcessQueue,
    FINISH
}
