/*
 * Declares asynchronous reads of targets, optionally capped by maxTargets, and of the actions for
 * one target id.
 */
using RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto;

namespace RenveRio.Mobile.Business.Abstraction
{
    public interface IScannerTargetDataServiceModel
    {
        Task<TargetList> GetTargets(int? maxTargets = null);

        Task<ActionList> GetActions(Guid targetId);
    }
}
