/*
 * Pairs an optional collection date with an optional number of parcels.
 */
using System;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto
{
    public class CollectionDate
    {
        public DateOnly? Date { get; set; }

        public int? NumberOfParcels { get; set; }
    }
}
