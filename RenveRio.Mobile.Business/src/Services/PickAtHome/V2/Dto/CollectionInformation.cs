using RenveRio.Mobile.Business.Utilities;
using System;
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto
{
    /// <summary>
    /// When, where and how a parcel is collected.
    /// </summary>
    public class CollectionInformation
    {
        /// <summary>
        /// Desired collection date
        /// </summary>
        public DateOnly? Date { get; set; }
        /// <summary>
        /// Selection of a place where the parcel should be collected.<br/>
        /// - For collection points these are: <br/>
        /// - ENTRANCE_DEPOSITED = parcels in the hall.<br/>
        /// - ACCESSIBLE_ENTRANCE_DEPOSITED = deposit at next easier accessible point.<br/>
        /// - STORAGE_BOX_DEPOSITED = Deposit in the storage box.<br/>
        /// - HANDOVER_TRANSPORT = The package can be taken immediately after the recording<br/>
        /// For evening points: <br/>
        /// - FACE_TO_FACE_ENTRANCE = Personally hand over in the stairwell.<br/>
        /// - FACE_TO_FACE_RECEPTION = Personally hand over at reception.<br/>
        /// - PICK_AT_HOME_COLLECT_FROM_UPPER_FLOOR = Pick at Home (Courier will fetch it on the Upper-floor if needed)<br/>
        /// </summary>
        [JsonConverter(typeof(JsonNullableEnumStringConverter<PlaceType>))]
        public PlaceType Place { get; set; }
        /// <summary>
        /// Selection of a time window for collection
        /// </summary>
        [JsonConverter(typeof(JsonNullableEnumStringConverter<TimeWindowType?>))]
        public TimeWindowType? TimeWindow { get; set; }
        /// <summary>
        /// TimeWindow within which the compiler might arive for collection.
        /// </summary>
        public PredictionTimeWindow PickupPredictionTimeWindow { get; set; }
        /// <summary>
        /// Filled from the older format's floor or apartment number.
        /// </summary>
        public string Floor { get; set; }
        /// <summary>
        /// Marked as personal data for diagnostics.
        /// </summary>
        [PiiData]
        public string NotificationPhoneNumber { get; set; }
        /// <summary>
        /// Free text for the courier.
        /// </summary>
        public string AdditionalInformation { get; set; }
    }
}
