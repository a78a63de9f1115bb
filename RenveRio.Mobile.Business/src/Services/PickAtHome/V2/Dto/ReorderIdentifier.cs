/*
 * Order and parcel Guids are non-nullable, so unset values stay Guid.Empty.
 */
using System;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

public class ReorderIdentifier
{
    public Guid OrderKey { get; set; }
    public Guid ParcelKey { get; set; }
}
