/*
 * Names a mailpiece by id and lists its additional services as plain strings.
 */
using System.Collections.Generic;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request;

public class DepositCheckRequest
{
    public string MailpieceId { get; set; }
    public List<string> AdditionalServices { get; set; }
}
