/*
 * A bindable choice that pairs a title and subtitle with a SolutionType value and a flag saying
 * whether it can be selected.
 */
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.DamageCase;

public class EvaluationOption : ReactiveObject
{
    [Reactive] private string _title;
    [Reactive] private string _subtitle;
    [Reactive] private SolutionType _value;

    public bool IsSelectable
    {
        get => _isSelectable;
        set => this.RaiseAndSetIfChanged(ref _isSelectable, value);
    }

    /// <summary>
    /// Options start out selectable until a caller sets IsSelectable to false. As with the other
    /// setters, a notification is raised only when the value differs.
    /// </summary>
    [Reactive] private bool _isSelectable = true;

    public string Title
    {
        get => _title;
        set => this.RaiseAndSetIfChanged(ref _title, value);
    }

    public string Subtitle
    {
        get => _subtitle;
        set => this.RaiseAndSetIfChanged(ref _subtitle, value);
    }

    public SolutionType Value
    {
        get => _value;
        set => this.RaiseAndSetIfChanged(ref _value, value);
    }
}
