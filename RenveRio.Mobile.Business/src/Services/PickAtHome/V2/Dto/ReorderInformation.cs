/*
 * Result for one parcel key: an optional ReorderIdentifier plus any validation warnings.
 */
using System;
using System.Collections.Generic;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

public class ReorderInformation
{
    public Guid? ParcelKey { get; set; }
    public ReorderIdentifier? ReorderIdentifier { get; set; }
    public IList<ValidationError>? Warnings { get; set; }
}
