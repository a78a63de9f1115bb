namespace RenveRio.Mobile.Ui.Pages.Base.Abstraction;

/// <summary>
/// Pages of a flow that the navigation service removes from the stack once the flow ends (RemovePages).
/// </summary>
public interface IOnRemovePage
{
}
