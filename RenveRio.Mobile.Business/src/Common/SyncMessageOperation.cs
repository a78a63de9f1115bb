namespace RenveRio.Mobile.Business.Common;

/// <summary>
/// What happened to the data a SyncMessage names, so that listeners can reload or refresh.
/// Senders and listeners spell one operation differently, so the names of one operation are the
/// same value: something was added (Create), something changed and needs a reload (Update), the
/// whole state was cleared (Cleared).
/// </summary>
public enum SyncMessageOperation
{
    Add,
    Added = Add,
    Create = Add,
    DataAdded = Add,
    Change,
    Update = Change,
    Store = Change,
    Send = Change,
    Deleted,
    Cleared,
    Refresh = Change,
    Force = Change,
    ReloadAllData = Change,
    ProcessQueue = Change,
    FINISH = Cleared
}
