/*
 * Wraps a list of alerts that every initializer must set.
 */
namespace RenveRio.Mobile.Business.Services.Hub.Dto.Alert;

public class AlertResponse
{
    public required IEnumerable<Alert> Alerts { get; set; }
}
