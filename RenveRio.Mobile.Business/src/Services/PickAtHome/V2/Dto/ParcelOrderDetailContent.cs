/*
 * Same shape as ParcelOrderDetail, but it lists ParcelContent entries instead of Parcel records.
 */
using System.Collections.Generic;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

public class ParcelOrderDetailContent
{
    [Diagnostics.PiiData]
    public string? UserProfileId { get; set; }
    public IList<ParcelContent>? Parcels { get; set; }
}
