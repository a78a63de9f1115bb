/*
 * A Refit client for branch tickets, marked with the AuthorizationCode token level. GetBranch
 * reads one branch by its code and sends theme as a query value, which is AppTheme.Light when the
 * caller omits it. IssueTicket posts an IssueTicket request and returns a Ticket.
 */
using Microsoft.Maui.ApplicationModel;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Business.Services.CustomerIdentification.Dto;
using RenveRio.Mobile.Business.Services.Headers;
using Refit;

namespace RenveRio.Mobile.Business.Services.CustomerIdentification;

[RequiresAuthentication(TokenAuthType.AuthorizationCode)]
[PostApiHeaders("CustomerIdentification")]
public interface IBranchCounterService
{
    [Get("/branches/{branchCode}")]
    Task<Branch> GetBranch([AliasAs("branchCode")] string branchCode, [Query] AppTheme? theme = AppTheme.Light);

    [Post("/tickets")]
    Task<Ticket> IssueTicket(IssueTicket request);
}
