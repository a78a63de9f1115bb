/*
 * Declares an asynchronous lookup of a mailpiece's live tracking status by identifier.
 */
using System.Threading.Tasks;
using RenveRio.Mobile.Business.Services.LiveTracking.Dto;

namespace RenveRio.Mobile.Business;

public interface ILiveTrackingServiceModel
{
    Task<MailpieceStatus> GetMailpieceStatus(string mailpieceId);
}
