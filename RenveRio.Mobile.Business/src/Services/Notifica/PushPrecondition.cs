/*
 * Four optional strings for one PushTopic precondition: title, description, action type and action
 * target.
 */
namespace RenveRio.Mobile.Business.Services.Notifica;

public class PushPrecondition
{
    public string? Title { get; set; }

    public string? Description { get; set; }

    public string? ActionType { get; set; }

    public string? ActionTarget { get; set; }
}
