using System.Net;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;

namespace RenveRio.Mobile.ViewModel.Abstraction;

/// <summary>
/// Shows the page or dialog that belongs to an error of the terminal flow.
/// </summary>
public interface IDalmeNixErrorHandler
{
    Task HandleClientError(EClientErrorType clientErrorType, HttpStatusCode? statusCode = null, Action? primaryAction = null, string? trackingContext = null);
}
