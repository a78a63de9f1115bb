/*
 * Exposes four settable ReactiveUI commands for a parent view model, taking a compact detail, a
 * live tracking status, a visibility flag or a subheader style, each producing Unit.
 */
using RenveRio.Mobile.Business.Services.LiveTracking.Dto;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using ReactiveUI;
using System.Reactive;
using MailpieceStatus = RenveRio.Mobile.Business.Services.LiveTracking.Dto.MailpieceStatus;

namespace RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details;

public interface IMyConsignmentLiveTrackingParentViewModel
{
    public ReactiveCommand<MailpieceCompactDetail, Unit> UpdateDataCommand { get; set; }
    /// <summary>
    /// MailpieceStatus resolves through the using alias to the LiveTracking DTO type.
    /// </summary>
    public ReactiveCommand<MailpieceStatus, Unit> UpdateLiveTrackingDataCommand { get; set; }
    public ReactiveCommand<bool, Unit> ChangeDetailsVisibilityCommand { get; set; }
    public ReactiveCommand<SubheaderStyle, Unit> ChangeSubheaderStyleCommand { get; set; }
}
