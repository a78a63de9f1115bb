/*
 * Fetches payment information for one mailpiece order by sending request headers, the mailpiece
 * key and a fixed source-and-environment payload to the order service API, then reports any
 * failure to the tracker and rethrows it.
 */
using System;
using System.Text.Json;
using System.Threading.Tasks;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Exceptions;
using RenveRio.Mobile.Business.Services.MailpieceOrder;
using RenveRio.Mobile.Business.Services.MailpieceOrder.dto;
using Refit;
using Application = RenveRio.Mobile.Business.Services.MailpieceOrder.dto.Application;

namespace RenveRio.Mobile.Business.Models.MailpieceModel.MailpieceOrder;

public class MailpieceOrderServiceModel : BaseMailpieceServiceModel<IMailpieceOrderServiceApi>,
    IMailpieceOrderServiceModel
{
    public MailpieceOrderServiceModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
    }

    public async Task<OrderPaymentInformation> GetOrderPaymentInformation(string mailpieceKey)
    {
        try
        {
            var header = await GetHeaders(true).ConfigureAwait(false);

            // The order payload is always sent as a production request from this app as the
            // source, whatever build is running.
            var customsSmartOrder = new CustomsSmartOrder
            {
                Source = Application.RENVERIO,
                Environment = Services.MailpieceOrder.dto.Environment.PRODUCTION
            };

            var result =
                await ServiceApi.GetTrackingListMailpieces(header, mailpieceKey, customsSmartOrder);

            return result;
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
            // An isolated circuit rejection is rethrown untracked; catching it here keeps it out
            // of the general Exception handler below.
            throw;
        }
        catch (ApiException e)
        {
            // Tracking is skipped when no tracker is set, and the bare throw keeps the original
            // stack trace for callers.
            ExtendedTracker?.TrackException(e);
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker?.TrackException(e);
            throw;
        }
    }
}
