/*
 * Tag list response: status flag and info, time values kept as strings, a count and the tag
 * entries.
 */
using System.Collections.Generic;

namespace RenveRio.Mobile.Business.Services.LocationSearch.Dto;

public class TagDataDto
{
    public bool Ok { get; set; }
    public string Info { get; set; }
    public string Time { get; set; }
    public string Opentmin { get; set; }
    public string Opentmax { get; set; }
    public int Count { get; set; }
    public IReadOnlyCollection<TagDto> Types { get; set; }
}
