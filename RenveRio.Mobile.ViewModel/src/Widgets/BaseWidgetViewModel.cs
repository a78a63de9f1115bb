/*
 * Shared base for widget view models. It resolves the ticker and tracking services and wraps the
 * abstract Load in LoadCommand. Expandable widgets can defer Load until they are first expanded,
 * but only if the subclass calls SetupIsExpandedListener itself.
 */
using System.Reactive;
using System.Reactive.Disposables;
using Microsoft.Extensions.DependencyInjection;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Widgets;

public abstract partial class BaseWidgetViewModel : BaseViewModel
{
    [Reactive]
    private bool _listenToTicker;
    [Reactive]
    private string? _expanderTitle;
    [Reactive]
    private string _navbarText = default!;
    /// <summary>
    /// Latches true at the first expanded load and is never reset, so collapsing and re-expanding
    /// does not call Load again.
    /// </summary>
    private bool _isExpandedAndLoaded;
    [Reactive]
    private bool _isExpanded;
    [Reactive]
    private bool _isCarouselAnimationEnabled = true;
    [Reactive]
    private string? _navbarGlyph;
    [Reactive]
    private ReactiveCommand<Unit, Unit> _loadCommand = default!;

    protected readonly ITickerService _tickerService;
    protected readonly IExtendedTracker _extendedTracker;

    protected readonly int _singleItemDelayMilliSeconds = 500;

    public BaseWidgetViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _tickerService = serviceProvider.GetRequiredService<ITickerService>();
        _extendedTracker = serviceProvider.GetRequiredService<IExtendedTracker>();

        // With a screen reader the widget starts expanded, so the initial value that WhenAnyValue
        // emits in SetupIsExpandedListener triggers Load immediately.
        if (PlatformFeatures.IsScreenReaderEnabled())
        {
            IsExpanded = true;
        }

        LoadCommand = CreateCommandFromTask(Load);
    }

    public abstract Task Load();

    /// <summary>
    /// With the default false, SetupIsExpandedListener subscribes nothing and expansion never
    /// triggers Load.
    /// </summary>
    public virtual bool IsExpandable => false;

    private async Task ToggleExpanderState()
    {
        if (IsExpanded && !_isExpandedAndLoaded)
        {
            // Set before awaiting Load so that an IsExpanded change arriving mid-load does not
            // start a second Load.
            _isExpandedAndLoaded = true;
            await Load();
        }
    }

    protected void SetupIsExpandedListener()
    {
        if (!IsExpandable)
        {
            return;
        }

        this.WhenAnyValue(x => x.IsExpanded)
            .Subscribe(async _ => await ToggleExpanderState())
            .DisposeWith(SubscriptionDisposables);
    }
}
