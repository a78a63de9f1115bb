/*
 * A user profile id marked PiiData, together with the full Parcel records.
 */
using System.Collections.Generic;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

public class ParcelOrderDetail
{
    [Diagnostics.PiiData]
    public string? UserProfileId { get; set; }
    public IList<Parcel>? Parcels { get; set; }
}
