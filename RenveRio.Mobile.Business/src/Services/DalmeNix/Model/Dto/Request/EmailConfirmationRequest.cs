/*
 * Requests a confirmation email: the address (marked PiiData), the language, the confirmation type
 * and the mailpieces, each with an optional amount.
 */
using System.Collections.Generic;
using RenveRio.Mobile.Business.Diagnostics;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request;

public class EmailConfirmationRequest
{
    [PiiData]
    public string Email { get; set; }
    public ELanguage Lang { get; set; }
    public EMailpieceOrderType ConfirmationType { get; set; }
    public List<MailpieceConfirmation> MailpieceList { get; set; }
}
