/*
 * Describes a list of scanner actions, each with a type, a sort position, a title, and a URL with
 * a flag for whether it needs authentication.
 */
using RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto;

public class ActionList
{
    public List<Action>? Actions { get; set; }
}

public class Action
{
    public ActionType? ActionType { get; set; }
    public int SortOrder { get; set; }
    public string? Title { get; set; }
    public string? Url { get; set; }
    public bool UrlNeedsAuth { get; set; }
}
