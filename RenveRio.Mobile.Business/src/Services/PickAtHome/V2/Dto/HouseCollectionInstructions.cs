/*
 * Lists the collection dates, places, time windows and priced extra services available for the
 * house identified by HouseKey.
 */
using System.Collections.Generic;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto
{
    public class HouseCollectionInstructions
    {
        public string HouseKey { get; set; }
        public IList<CollectionDate> Dates { get; set; }
        public IList<CollectionPlace> Places { get; set; }
        public IList<CollectionTimeWindow> TimeWindows { get; set; }
        public IList<AdditionalPriceService> AdditionalServices { get; set; }
    }
}
