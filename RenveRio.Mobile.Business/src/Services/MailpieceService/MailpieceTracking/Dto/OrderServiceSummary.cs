/*
 * Summary of an ordered service: a title, summary lines, call-to-action entries and an optional
 * type serialized as a string.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class OrderServiceSummary
{
    public string Title { get; set; }
    public IList<string> Summary { get; set; }
    public IList<CallToAction> Actions { get; set; }
    
    [JsonConverter(typeof(JsonNullableEnumStringConverter<ServiceType?>))]
    public ServiceType? Type { get; set; }
}
