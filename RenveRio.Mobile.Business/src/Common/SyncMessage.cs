using System.Text.Json;

namespace RenveRio.Mobile.Business.Common
{
    /// <summary>
    /// A sync message for multiple instances
    /// </summary>
    public class SyncMessage
    {
        /// <summary>
        /// Fixed names for the sync message kinds; keep values stable, since the strings themselves
        /// are what get compared.
        /// </summary>
        public const string Sendung = "Sendung";
        public const string Consignment = "Consignment";
        public const string DalmeNix = "DalmeNix";
        public const string LiveTracking = "LiveTracking";
        public const string Mcs = "Mcs";
        public const string Activity = "Activity";


        public string SyncData { get; private set; }

        public SyncMessageOperation? SyncMessageOperation { get; private set; }

        /// <summary>
        /// Both arguments are optional, so a message may carry neither data nor an operation.
        /// </summary>
        public SyncMessage(
            string syncData = null,
            SyncMessageOperation? syncMessageOperation = null)
        {
            SyncData = syncData;
            SyncMessageOperation = syncMessageOperation;
        }

        /// <summary>
        /// A message about one of the known kinds of data; SyncData is its name.
        /// </summary>
        public SyncMessage(
            SyncMessageDataType syncType,
            SyncMessageOperation? syncMessageOperation = null)
            : this(syncType.ToString(), syncMessageOperation)
        {
        }
    }
}
