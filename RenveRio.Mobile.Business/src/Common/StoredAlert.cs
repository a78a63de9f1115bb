using System;

namespace RenveRio.Mobile.Business.Common
{
    /// <summary>
    /// An alert the user closed, and when; kept so that a closed alert stays hidden.
    /// </summary>
    public class StoredAlert
    {
        public Guid AlertId { get; }

        public DateTimeOffset TimeStamp { get; set; }

        public StoredAlert(Guid alertId, DateTimeOffset timeStamp)
        {
            AlertId = alertId;
            TimeStamp = timeStamp;
        }
    }
}
