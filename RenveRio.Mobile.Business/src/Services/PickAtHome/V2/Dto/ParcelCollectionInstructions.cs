/*
 * For one order and parcel key pair, lists products, size and weight ranges, empty containers and
 * additional price services. Every member is nullable.
 */
using System;
using System.Collections.Generic;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

public class ParcelCollectionInstructions
{
    public Guid? OrderKey { get; set; }
    public Guid? ParcelKey { get; set; }
    public List<Product>? Products { get; set; }
    public PhysicalPropertiesRange? PhysicalProperties { get; set; }
    public IList<EmptyContainter>? EmptyContainers { get; set; }
    public IList<AdditionalPriceService>? AdditionalServices { get; set; }
}
