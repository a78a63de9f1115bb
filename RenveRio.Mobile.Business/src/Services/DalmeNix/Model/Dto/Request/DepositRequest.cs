/*
 * Has the same four fields as DepositPaymentRequest but is a separate type, so a change to one
 * does not carry over to the other.
 */
using System.Collections.Generic;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request;

public class DepositRequest
{
    public string MailpieceId { get; set; }
    public List<string> AdditionalServices { get; set; }
    public ECompartmentSize Size { get; set; }
    public bool? AccessibleZone { get; set; }
}
