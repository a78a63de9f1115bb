/*
 * Turns an address search parameter into a list of address suggestions. Each change of
 * CurrentSearchParameter is throttled, moved to the main thread and passed to Update. Update
 * checks connectivity, then calls SearchWithParameters, which queries the address checker
 * autocomplete service and maps the results back into AddressSearch objects. Update then replaces
 * the contents of SuggestionList with those results. Every search that reaches
 * SearchWithParameters pushes its result count through SearchResultCount. Each change to the list
 * sets ItemSelected to the single suggestion when there is exactly one, and ItemSelectedCommand
 * sets it directly.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using DynamicData;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.AddressChecker;
using RenveRio.Mobile.Business.Services.AddressChecker;
using RenveRio.Mobile.Business.Services.AddressChecker.Dto;
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Controls;

public partial class DropDownTableViewModel : BaseViewModel
{
    #region members and properties

    [Reactive] private AddressSearch _currentSearchParameter;
    [Reactive] private AddressSearch _itemSelected;
    [Reactive] private ReactiveCommand<AddressSearch, Unit> _itemSelectedCommand;
    [Reactive] private bool _isVisible;
    [Reactive] private SourceList<AddressSearch> _suggestionList = new();

    readonly ILogger<DropDownTableViewModel> _logger;
    private IAddressCheckerServiceApi AddressCheckerService { get; }
    private IAvailabilityService AvailabilityService { get; }
    /// <summary>
    /// Exposed only as an observable, but backed by a Subject that SearchWithParameters casts back
    /// to in order to emit counts.
    /// </summary>
    public IObservable<int> SearchResultCount { get; } = new Subject<int>();

    #endregion


    #region constructor and destructor

    public DropDownTableViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<DropDownTableViewModel>>();
        AddressCheckerService = serviceProvider.GetRequiredService<IAddressCheckerServiceApi>();
        AvailabilityService = serviceProvider.GetRequiredService<IAvailabilityService>();
        // The command only assigns ItemSelected, and it is disposed together with the other
        // subscriptions in Dispose.
        ItemSelectedCommand = ReactiveCommand.Create<AddressSearch>(x => { ItemSelected = x; }).DisposeWith(SubscriptionDisposables);
        ItemSelectedCommand.ThrownExceptions.Subscribe(async ex => { await HandleExceptionAsync(ex); }).DisposeWith(SubscriptionDisposables);
        SetupBinding();
    }

    private void SetupBinding()
    {
        // Only the value left after typing pauses for UserTypingThrottle is searched, and
        // ObserveOn ensures the list edit happens on the main thread.
        this.WhenAnyValue(x => x.CurrentSearchParameter).Throttle(UserTypingThrottle).ObserveOn(RxApp.MainThreadScheduler).Subscribe(async addressSearch =>
        {
            // The initial null value and any later null are ignored, so the previous suggestions
            // stay in place.
            if (addressSearch == null) return;
            await Update(addressSearch);
        }).DisposeWith(SubscriptionDisposables);

        // With one suggestion it is selected automatically, and with zero or two suggestions
        // ItemSelected is cleared to null.
        SuggestionList.Connect().Subscribe(x => { ItemSelected = SuggestionList.Count == 1 ? SuggestionList.Items.First() : null; });
    }

    #endregion


    #region methods and commands

    private async Task Update(AddressSearch param)
    {
        try
        {
            // When offline, the list keeps its previous contents and no count is emitted.
            if (AvailabilityService?.IsInternetConnectionAvailable == true)
            {
                var searchResult = await SearchWithParameters(param);

                // Edit applies the clear and the add as one change set, so the Connect subscriber
                // runs once and sees the final count.
                SuggestionList.Edit(list =>
                {
                    list.Clear();
                    list.AddRange(searchResult);
                });
            }
        }
        catch (Exception e)
        {
            // Service failures are logged and swallowed, which leaves the previous suggestions
            // unchanged.
            _logger.LogError(e, "Exception DropDownTable Update");
        }
    }

    private async Task<List<AddressSearch>> SearchWithParameters(AddressSearch param)
    {
        var retval = new List<AddressSearch>();
        // Invalid input skips the service call and returns an empty list, which Update then uses
        // to clear the suggestions.
        if (param.IsNotValid())
        {
            ((Subject<int>)SearchResultCount).OnNext(0);
            return retval;
        }

        _logger.LogDebug("Drop-Down Search: {StreetName}", param.StreetName);

        var request = new AutocompleteRequest
        {
            Request = new Autocomplete
            {
                Zipcode = param.ZipCode,
                TownName = param.TownName,
                StreetName = param.StreetName,
                HouseNumber = param.HouseNo,
                HouseNumberAddition = param.HouseNoAddition
            }
        };

        var response = await AddressCheckerService.Autocomplete(request);

        // A null response or a null result at any level counts as zero results.
        var results = response?.QueryAutocompleteResult?.AutoCompleteResults;
        if (results == null)
        {
            ((Subject<int>)SearchResultCount).OnNext(0);
            return retval;
        }

        // Each service result is copied field by field, including HouseKey, which the request does
        // not carry.
        foreach (var result in results)
            retval.Add(new AddressSearch
            {
                TownName = result.TownName,
                ZipCode = result.Zipcode,
                StreetName = result.Streetname,
                HouseNo = result.HouseNumber,
                HouseNoAddition = result.HouseNumberAddition,
                HouseKey = result.HouseKey
            });

        ((Subject<int>)SearchResultCount).OnNext(retval.Count);
        return retval;
    }

    #endregion


    #region Desctructor

    bool _disposedValue;

    /// <summary>
    /// The flag makes repeated Dispose calls no-ops after the first.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (!_disposedValue)
        {
            if (disposing)
            {
                SubscriptionDisposables.Dispose();
            }

            _disposedValue = true;
        }
    }

    #endregion
}
