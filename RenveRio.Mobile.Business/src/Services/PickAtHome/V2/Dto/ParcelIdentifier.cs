/*
 * Identifies a parcel by an optional Guid key and an optional mailpiece id.
 */
using System;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

public class ParcelIdentifier
{
    public Guid? ParcelKey { get; set; }
    public string? MailpieceId { get; set; }
}
