/*
 * Abstract base for info pages that wires its commands in the constructor and leaves loading and
 * the two button actions to derived classes. LoadCommand, InfoCommand, ActionCommand and
 * NavigateCommand send thrown exceptions to HandleExceptionAsync and are disposed with
 * SubscriptionDisposables. LoadHeaderCommand is built by the inherited CreateCommandFromTask. Link
 * taps go through the injected URL detector, which decides whether a URL is handled here and
 * consumes valid codes.
 */
using System.Collections;
using System.Reactive;
using System.Reactive.Disposables;
using Microsoft.Extensions.DependencyInjection;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Services.Detectors;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.Base;

public abstract partial class BaseInfoPageViewModel : BaseViewModel
{
    private const string TestAppLoginToken = " ";

    protected BaseInfoPageViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _urlDetector = serviceProvider.GetRequiredService<IUrlDetector>();
        CmsService = serviceProvider.GetRequiredService<ICmsService>();
        RemoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();

        LoadCommand = ReactiveCommand.Create(Load).DisposeWith(SubscriptionDisposables);
        // Subscribing to ThrownExceptions keeps command failures away from ReactiveUI's default
        // exception handler, which would otherwise rethrow them.
        LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        InfoCommand = ReactiveCommand.CreateFromTask(OpenInfo).DisposeWith(SubscriptionDisposables);
        InfoCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        ActionCommand = ReactiveCommand.CreateFromTask( async ct => await OpenAction()).DisposeWith(SubscriptionDisposables);
        ActionCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        LoadHeaderCommand = CreateCommandFromTask(LoadHeader);

        NavigateCommand = ReactiveCommand.CreateFromTask<string>( async url => await HandleUrlNavigation( url ) ).DisposeWith( SubscriptionDisposables );
        NavigateCommand.ThrownExceptions.Subscribe( async ex => await HandleExceptionAsync( ex ) ).DisposeWith( SubscriptionDisposables );
    }

    private async Task LoadHeader()
    {
        // AuthHeaders is replaced with a single Authorization entry only when the token is
        // non-blank; otherwise it keeps its initial empty list.
        if ( !string.IsNullOrWhiteSpace( TestAppLoginToken ) )
        {
            AuthHeaders = new List<DictionaryEntry> {
                new DictionaryEntry( "Authorization", TestAppLoginToken )
            };
        }
    }

    protected abstract void Load();

    public abstract Task OpenAction();

    public abstract Task OpenInfo();

    /// <summary>
    /// Returns false for the page's own InfoUrl so that it is not routed to the detector, and
    /// otherwise true only for URLs the detector accepts as codes.
    /// </summary>
    public bool CanHandleNavigation(string url)
    {
        if (url.Equals(InfoUrl))
            {
                return false;
        }

        return _urlDetector.IsValidCode(url);
    }

    public async Task HandleUrlNavigation(string url)
    {
        // Validity is checked again because NavigateCommand can run without a prior
        // CanHandleNavigation call; invalid URLs are ignored without error.
        if (_urlDetector.IsValidCode(url))
        {
            await _urlDetector.UseCode(url);
        }
    }

    /// <summary>
    /// Virtual so a derived page can return false to disallow rotation.
    /// </summary>
    public virtual bool IsRotationAllowed() {
        return true;
    }

    public IUrlDetector _urlDetector { get; }
    protected ICmsService CmsService { get; }
    protected IRemoteConfig RemoteConfig { get; }
    [Reactive]
    private ReactiveCommand<Unit, Unit> _loadCommand;
    [Reactive]
    private ReactiveCommand<Unit, Unit> _actionCommand;
    [Reactive]
    private ReactiveCommand<string, Unit> _navigateCommand;
    [Reactive]
    private ReactiveCommand<Unit, Unit> _infoCommand;
    [Reactive]
    private ReactiveCommand<Unit, Unit> _loadHeaderCommand;
    [Reactive]
    private string _infoUrl;
    [Reactive]
    private string _infoButtonTitle;
    [Reactive]
    private string _actionButtonTitle;
    [Reactive]
    private string _pageTitle;
    [Reactive]
    private ICollection _authHeaders = new List<DictionaryEntry>();
}
