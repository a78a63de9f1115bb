/*
 * Optional text and link for an alert's primary action.
 */
namespace RenveRio.Mobile.Business.Services.Hub.Dto.Alert;

public class AlertAction
{
    public string? PrimaryActionText { get; set; }
    public string? PrimaryActionUrl { get; set; }
}
