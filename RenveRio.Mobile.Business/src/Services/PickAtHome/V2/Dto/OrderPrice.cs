/*
 * Price of one order keyed by Guid: gross, VAT amount and VAT rate as nullable decimals.
 */
using System;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

public class OrderPrice
{
    public Guid? OrderKey { get; set; }
    public decimal? Gross { get; set; }
    public decimal? Vat { get; set; }
    public decimal? VatRate { get; set; }
}
