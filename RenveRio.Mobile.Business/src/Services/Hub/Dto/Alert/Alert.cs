/*
 * Describes one service alert: title, subtitle, dates, alert and service type, whether a flow is
 * switched off and an optional action. C# requires every initializer to set the required members.
 */
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum;

namespace RenveRio.Mobile.Business.Services.Hub.Dto.Alert;

public class Alert
{
    public required Guid AlertId { get; set; }
    public required string Title { get; set; }
    public required string Subtitle { get; set; }
    public DateTime? InfoStartDate { get; set; }
    public required DateTime InterruptionStartDate { get; set; }
    public DateTime? EndDate { get; set; }
    public required AlertType AlertType { get; set; }
    public required ServiceType ServiceType { get; set; }
    public bool IsFlowDeactivated { get; set; }
    public AlertAction? AlertAction { get; set; }
}
