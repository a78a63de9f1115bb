/*
 * Wraps the MailpieceWithdrawal list, which has no initializer and stays null until it is set.
 */
using System.Collections.Generic;

namespace RenveRio.Mobile.Business.Services.DalmeNix.Model;

public class MailpieceWithdrawalList
{
    public List<MailpieceWithdrawal> MailpieceWithdrawal { get; set; }
}
