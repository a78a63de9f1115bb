/*
 * Lists the collection options for the order keyed by OrderKey: dates, places, time windows and
 * priced extra services.
 */
using System;
using System.Collections.Generic;
using RenveRio.Mobile.Business.Utilities;
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto
{
    public class OrderCollectionInstructions
    {
        /// <summary>
        /// Id of the Collection order 
        /// </summary>
        public Guid? OrderKey { get; set; }
        /// <summary>
        /// Tells whether email and mobile input are optional or mandatory for the domicile address.
        /// HouseCollectionInstructions has no such field.
        /// </summary>
        public DomicileAddressInstructions AddressInstructions { get; set; }
        public IList<CollectionDate> Dates { get; set; }
        public IList<CollectionPlace> Places { get; set; }
        public IList<CollectionTimeWindow> TimeWindows { get; set; }
        public IList<AdditionalPriceService> AdditionalServices { get; set; }
    }
}
