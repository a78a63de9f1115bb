/*
 * Nullable list of orders alongside a _Metadata object that may also be null.
 */
using System.Collections.Generic;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

public class OrderList
{
    public IList<Order>? Orders { get; set; }
    public Metadata? _Metadata { get; set; }
}
