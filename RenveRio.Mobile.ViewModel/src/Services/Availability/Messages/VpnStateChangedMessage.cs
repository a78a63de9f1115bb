/*
 * Carries the new VPN state; IsRunning true may open the vpn-info modal.
 */
namespace RenveRio.Mobile.ViewModel.Services.Availability.Messages;

public class VpnStateChangedMessage
{
    public readonly bool IsRunning;
    
    public VpnStateChangedMessage(bool isRunning)
    {
        this.IsRunning = isRunning;
    }
}
