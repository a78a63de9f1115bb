/*
 * Collection details: a non-nullable date, place and time window, an optional floor and notes, and
 * a notification phone number marked PiiData. A Date that is never set keeps the DateTime default.
 */
using System;
using RenveRio.Mobile.Business.Diagnostics;
using RenveRio.Mobile.Business.Services.Mcs.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.Mcs.Dto;

public class CollectionInformation
{
    public DateTime Date { get; set; }
    public CollectionPlace Place { get; set; }
    public CollectionTimeWindow TimeWindow { get; set; }
    public string? Floor { get; set; }

    [PiiData]
    public string? NotificationPhoneNumber { get; set; }
    public string? AdditionalInformation { get; set; }
}
