/*
 * Optional start and end instants of activity, either of which may be null.
 */
using System;

namespace RenveRio.Mobile.Business.Services.Mcs.Dto;

public class Activation
{
    public DateTime? ActiveFrom { get; set; }
    public DateTime? InactiveFrom { get; set; }
}
