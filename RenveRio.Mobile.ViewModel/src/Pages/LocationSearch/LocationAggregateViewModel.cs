/*
 * Wraps an Aggregate as one search-result entry. The constructor copies its Name into Title and
 * its Count into Count. Each property setter raises a change notification only when the new value
 * differs from the stored one.
 */
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.ViewModel.Pages.Base;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.LocationSearch;

public class LocationAggregateViewModel : BaseViewModel, ILocationSearchResultViewModel
{
    public LocationAggregateViewModel(Aggregate aggregate, IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _aggregate = aggregate;

        // Title and Count are copied once, so assigning a new Aggregate later does not refresh
        // them.
        Title = aggregate.Name;
        Count = aggregate.Count;
    }

    [Reactive]
    private Aggregate _aggregate;
    public Aggregate Aggregate
    {
        get => _aggregate;
        set => this.RaiseAndSetIfChanged(ref _aggregate, value);
    }

    [Reactive]
    private string _title;
    public string Title
    {
        get => _title;
        set => this.RaiseAndSetIfChanged(ref _title, value);
    }

    [Reactive]
    private int _count;
    public int Count
    {
        get => _count;
        set => this.RaiseAndSetIfChanged(ref _count, value);
    }
}
