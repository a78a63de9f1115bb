namespace RenveRio.Mobile.ViewModel.Pages.Base;

/// <summary>
/// One page of a screen that shows its pages one after another with a position indicator
/// (onboarding, app update info). Each screen defines what a page holds.
/// </summary>
public interface IBaseIndicatorPageConfiguration
{
}
