/*
 * State of one parcel by Guid key: a nullable StateType read through
 * JsonNullableEnumStringConverter, plus any validation warnings attached to it.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

public class ParcelState
{
    public Guid? ParcelKey { get; set; }
    [JsonConverter(typeof(JsonNullableEnumStringConverter<StateType?>))]
    public StateType? State { get; set; }
    public IList<ValidationError>? Warnings { get; set; }
}
