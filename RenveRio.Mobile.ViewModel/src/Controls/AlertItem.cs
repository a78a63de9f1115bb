/*
 * Turns an alert received from the hub into a display item, working out from its type and
 * interruption start whether it may be closed and whether it has priority.
 */
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum;

namespace RenveRio.Mobile.ViewModel.Controls;

public class AlertItem
{
	public AlertItem(Business.Services.Hub.Dto.Alert.Alert alert)
		: this(alert.AlertId, alert.Title, alert.Subtitle, alert.AlertType, alert.InterruptionStartDate, alert.IsFlowDeactivated, alert.AlertAction?.PrimaryActionText, alert.AlertAction?.PrimaryActionUrl) { }
	
	private AlertItem(Guid id, string title, string subtitle, AlertType alertType, DateTime interruptionStartDate, bool isFlowDeactivated,
		string? primaryActionText, string? primaryActionCommandParameter)
	{
		Id = id;
		Title = title;
		Subtitle = subtitle;

		// Only maintenance and information alerts may be closed, and only before the interruption
		// starts; for example, an alert starting tomorrow can be closed today but not once that
		// time has passed.
		CanClose = (AlertType.MAINTENANCE.Equals(alertType) || AlertType.INFORMATION.Equals(alertType))
			&& DateTimeProvider.UtcNow < interruptionStartDate.ToUniversalTime();
		
		// Only urgent information alerts are marked as having priority.
		HasPriority = AlertType.URGENT_INFORMATION.Equals(alertType);
		IsFlowDeactivated = isFlowDeactivated;
		
		PrimaryActionText = primaryActionText;
		PrimaryActionCommandParameter = primaryActionCommandParameter;
	}
	public Guid Id { get; set; }
	
	public string Title { get; set; }
	
	public string Subtitle { get; set; }

	public bool CanClose { get; set; }
	
	public bool HasPriority { get; set; }
	
	public bool IsFlowDeactivated { get; set; }
	
	public string? PrimaryActionText { get; set; }
	
	public string? PrimaryActionCommandParameter { get; set; }
}
