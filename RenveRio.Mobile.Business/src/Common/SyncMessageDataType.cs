namespace RenveRio.Mobile.Business.Common;

/// <summary>
/// The kinds of data a SyncMessage names; a message made from one carries its name as SyncData, the
/// same text as the SyncMessage constants.
/// </summary>
public enum SyncMessageDataType
{
    Sendung,
    Consignment,
    DalmeNix,
    LiveTracking,
    Mcs,
    Activity
}
