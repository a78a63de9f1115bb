/*
 * Deposit part of a payment request: mailpiece id, service strings, compartment size and an
 * optional accessible-zone flag, the same shape as DepositRequest.
 */
using System.Collections.Generic;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request;

public class DepositPaymentRequest
{
    public string MailpieceId { get; set; }
    public List<string> AdditionalServices { get; set; }
    public ECompartmentSize Size { get; set; }
    public bool? AccessibleZone { get; set; }
}
