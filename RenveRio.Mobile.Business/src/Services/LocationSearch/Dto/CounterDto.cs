/*
 * Counter type with the time it is open until and when it opens again.
 */
using System;

namespace RenveRio.Mobile.Business.Services.LocationSearch.Dto;

public class CounterDto
{
    public string TypeName { get; set; }
    public TimeSpan OpenUntil { get; set; }
    public DateTime OpenAgain { get; set; }
}
