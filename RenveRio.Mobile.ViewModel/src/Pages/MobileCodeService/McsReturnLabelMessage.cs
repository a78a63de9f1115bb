/*
 * Carries the optional handover code into the return-label view model's constructor.
 */
namespace RenveRio.Mobile.ViewModel.Pages.MobileCodeService;

public class McsReturnLabelMessage
{
    public readonly string? HandoverCode;

    public McsReturnLabelMessage(string? handoverCode)
    {
        HandoverCode = handoverCode;
    }
}
