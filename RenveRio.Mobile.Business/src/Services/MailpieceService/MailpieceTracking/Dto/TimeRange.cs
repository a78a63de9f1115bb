/*
 * Optional start and end instants with offsets; either may be null.
 */
using System;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class TimeRange
{
    public DateTimeOffset? From { get; set; }
    public DateTimeOffset? To { get; set; }
}
