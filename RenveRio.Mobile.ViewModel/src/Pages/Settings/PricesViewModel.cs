using System.Collections;
using System.Reactive;
using System.Reactive.Disposables;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.Settings;

public partial class PricesViewModel : BaseViewModel
{
    private readonly ILogger<PricesViewModel> _logger;
    private readonly IPricesServiceModel _pricesServiceModel;
    
    /// <summary>
    /// Creates a new instance of <see cref="PricesViewModel"/>.
    /// </summary>
    /// <param name="serviceProvider">The service provider.</param>
    /// <param name="consignmentType">The consignment type to show first.</param>
    public PricesViewModel(IServiceProvider serviceProvider, EConsignmentType? consignmentType) : base(serviceProvider)
    {
        _logger = ServiceProvider.GetRequiredService<ILogger<PricesViewModel>>();
        _pricesServiceModel = serviceProvider.GetRequiredService<IPricesServiceModel>();
        LoadCommand = ReactiveCommand.Create(ChangeUrl).DisposeWith(SubscriptionDisposables);
        
        // Failures inside the commands surface through ThrownExceptions; without this subscription
        // ReactiveUI rethrows them on the main thread.
        LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        LoadHeaderCommand = ReactiveCommand.Create(LoadHeader).DisposeWith(SubscriptionDisposables);
        LoadHeaderCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        if (consignmentType is not null)
        {
            ConsignmentType = consignmentType;
            // The tab index is the enum's ordinal (Letter 0, Parcel 1), so tab order must match
            // the declaration order of EConsignmentType.
            SelectedTabIndex = (int)consignmentType;
        }

        // Each change of tab or display choice recomputes the URL right away;
        // ObservableForProperty skips the current value, so the direct call below sets the first
        // URL.
        this.ObservableForProperty(x => x.SelectedTabIndex).Subscribe(_ => ChangeUrl());
        this.ObservableForProperty(x => x.LetterDisplayType).Subscribe(_ => ChangeUrl());
        this.ObservableForProperty(x => x.ParcelDisplayType).Subscribe(_ => ChangeUrl());
        ChangeUrl();
    }
    
    private void LoadHeader()
    {
        const string authorization = "<prices-authorization-header>";

        // Headers are replaced only when a value is present; otherwise AuthHeaders keeps its empty
        // list rather than becoming null.
        if (!string.IsNullOrWhiteSpace(authorization))
        {
            AuthHeaders = new List<DictionaryEntry>
            {
                new ("Authorization", authorization)
            };
        }
    }

    private void ChangeUrl()
    {
        // IsLoading is set here but never cleared in this class; whatever reports the page load
        // must reset it.
        IsLoading = true;
        
        // The tab index is the only source of the consignment type here; any ConsignmentType set
        // elsewhere is overwritten on the next call.
        ConsignmentType = (EConsignmentType)SelectedTabIndex;

        // A null display choice leaves Url unchanged, so the previous page keeps showing and only
        // the empty-URL log below can notice.
        if (ConsignmentType == EConsignmentType.Letter && LetterDisplayType != null)
        {
            switch (LetterDisplayType)
            {
                case EDisplayType.Price:
                    Url = _pricesServiceModel.GetLetterPricesUrl();
                    break;
                case EDisplayType.Delivery:
                    Url = _pricesServiceModel.GetLetterDeliveryUrl();
                    break;
            }
        } else if (ConsignmentType == EConsignmentType.Parcel && ParcelDisplayType != null)
        {
            switch (ParcelDisplayType)
            {
                case EDisplayType.Price:
                    Url = _pricesServiceModel.GetParcelPricesl();
                    break;
                case EDisplayType.Delivery:
                    Url = _pricesServiceModel.GetParcelDeliveryUrl();
                    break;
            }
        }

        // An empty URL is only logged, not thrown, so the page stays usable and IsLoading is left
        // true.
        if (string.IsNullOrWhiteSpace(Url))
        {
            _logger.LogError("Empty URL in ChangeUrl()");
        }
    }
    

    /// <summary>
    /// Gets or sets the selected tab index.
    /// </summary>
    [Reactive] 
    private int _selectedTabIndex;
        
    /// <summary>
    /// Gets or sets the consignment type.
    /// </summary>
    [Reactive]
    private EConsignmentType? _consignmentType = EConsignmentType.Letter;
    
    /// <summary>
    /// Gets or sets the letter display type.
    /// </summary>
    [Reactive] 
    private EDisplayType? _letterDisplayType = EDisplayType.Price;
        
    /// <summary>
    /// Gets or sets the parcel display type.
    /// </summary>
    [Reactive] 
    private EDisplayType? _parcelDisplayType = EDisplayType.Price;
        
    /// <summary>
    /// Gets or sets the URL.
    /// </summary>
    [Reactive] 
    private string? _url;
        
    /// <summary>
    /// Gets or sets the load command.
    /// </summary>
    [Reactive] 
    private ReactiveCommand<Unit, Unit>? _loadCommand;
        
    /// <summary>
    /// Gets or sets the load header command.
    /// </summary>
    [Reactive] 
    private ReactiveCommand<Unit, Unit>? _loadHeaderCommand;
        
    /// <summary>
    /// Gets or sets the auth headers.
    /// </summary>
    [Reactive]
    private ICollection _authHeaders = new List<DictionaryEntry>();

    /// <summary>
    /// Gets or sets a value indicating whether this instance is loading.
    /// </summary>
    [Reactive] 
    private bool _isLoading;

    /// <summary>
    /// Numeric values map to tab indices, so reordering these members changes which tab shows which
    /// consignment.
    /// </summary>
    public enum EConsignmentType
    {
        Letter,
        Parcel
    }

    public enum EDisplayType
    {
        Price,
        Delivery
    }
}
