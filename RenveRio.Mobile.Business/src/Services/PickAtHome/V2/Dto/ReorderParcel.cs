/*
 * A collection date as a DateOnly with no time part, plus an optional comment.
 */
using System;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

public class ReorderParcel
{
    public DateOnly CollectionDate { get; set; }
    public string? Comment { get; set; }
}
