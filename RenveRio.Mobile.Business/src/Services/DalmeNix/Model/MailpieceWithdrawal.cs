/*
 * Describes one mailpiece for withdrawal: compartment and mailpiece ids, sender, deadline,
 * signature-required and authorised flags, service strings, an integer tax amount and the
 * mailpiece type. None of its value fields is nullable.
 */
using System;
using System.Collections.Generic;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DalmeNix.Model;

public class MailpieceWithdrawal
{
    public string CompartmentId { get; set; }
    public string MailpieceId { get; set; }
    public string Sender { get; set; }
    public DateTime WithdrawalDeadline { get; set; }
    public bool SignatureRequired { get; set; }
    public bool WithdrawalAuthorized { get; set; }
    public List<string> AdditionalServices { get; set; }
    public int TaxAmount { get; set; }
    public EMailpieceType MailpieceType { get; set; }
}
