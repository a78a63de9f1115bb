/*
 * Drives the damage-case entry page, which lists the signed-in user's incomplete and open damage
 * reports and starts new, continued or appended cases. Load runs first: it clears the service
 * model's current request state, subscribes to sync messages, checks whether the flow is switched
 * off, optionally opens a new case for a given mailpiece and then calls Refresh. Refresh re-reads
 * the flow switch and sign-in state, fetches reports and splits them by status into two bindable
 * collections. Every command is built in the constructor and sends its exceptions to
 * HandleExceptionAsync. DamageCaseServiceModel's CurrentReport and CurrentFlowId are the shared
 * state handed to the wizard pages it navigates to.
 */
using System.Collections;
using System.Collections.ObjectModel;
using System.Reactive;
using System.Reactive.Disposables;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Polly.CircuitBreaker;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.Compact;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum;
using RenveRio.Mobile.ViewModel.Controls;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using RenveRio.Mobile.ViewModel.Pages.DamageCase.Base;
using RenveRio.Mobile.ViewModel.Services.Detectors;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.DamageCase;

public partial class DamageCaseEntryViewModel : BaseDamageCaseViewModel
{
    [Reactive]
    private ICollection _authHeaders = new List<DictionaryEntry>();

    /// <summary>
    /// Set by hand around Load and Refresh; this is separate from IsBusy, which follows
    /// LoadCommand's IsExecuting.
    /// </summary>
    [Reactive]
    private bool _isLoadingBusy;

    /// <summary>
    /// Mirrors the negation of IsFlowDeactivated (see Validate) and is the can-execute condition of
    /// NewDamageCaseCommand.
    /// </summary>
    [Reactive]
    private bool _isValid = true;

    [Reactive]
    private bool _isFlowDeactivated;

    [Reactive]
    private bool _isUserLoggedIn;

    /// <summary>
    /// False when the report fetch returns nothing, including after a swallowed or reported fetch
    /// failure.
    /// </summary>
    [Reactive]
    private bool _hasExistingDamageCases;

    [Reactive]
    private string _infoUrl;

    [Reactive]
    private DynamicData.Binding.ObservableCollectionExtended<RequestItem> _incompleteRequests = new();

    [Reactive]
    private bool _isIncompleteVisible;

    [Reactive]
    private DynamicData.Binding.ObservableCollectionExtended<RequestItem> _openRequests = new();

    [Reactive]
    private bool _isOpenVisible;

    #region Commands

    [Reactive]
    private ReactiveCommand<DamageCaseIdentifyMessage, Unit> _loadCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _loadHeaderCommand;

    [Reactive]
    private ReactiveCommand<Guid?, Unit> _refreshCommand;

    [Reactive]
    private ReactiveCommand<string, Unit> _navigateCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _moreInfosCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _newDamageCaseCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _loginCommand;

    [Reactive]
    private ReactiveCommand<string, Unit> _removeDamageCaseCommand;

    [Reactive]
    private ReactiveCommand<string, Unit> _continueDamageCaseCommand;

    [Reactive]
    private ReactiveCommand<string, Unit> _appendDamageCaseCommand;

    #endregion Commands

    public readonly IUrlDetector UrlDetector;

    private readonly IAppStateService _appStateService;

    private readonly ICmsService _cmsService;

    private readonly IMessenger _messenger;

    /// <summary>
    /// Identifies this service when asking HubService whether the flow is deactivated.
    /// </summary>
    public readonly ServiceType ServiceType = ServiceType.Schadenfaelle;

    #region Constructor

    public DamageCaseEntryViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        UrlDetector = serviceProvider.GetRequiredService<IUrlDetector>();
        _appStateService = serviceProvider.GetRequiredService<IAppStateService>();
        _cmsService = serviceProvider.GetRequiredService<ICmsService>();
        _messenger = serviceProvider.GetRequiredService<IMessenger>();

        // IsBusy is driven only by LoadCommand; the other commands do not affect it.
        LoadCommand = ReactiveCommand.CreateFromTask<DamageCaseIdentifyMessage>(Load)
            .DisposeWith(SubscriptionDisposables);

        LoadCommand
            .IsExecuting
            .ToProperty(this, x => x.IsBusy, out _isBusy)
            .DisposeWith(SubscriptionDisposables);

        LoadCommand
            .ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        LoadHeaderCommand = ReactiveCommand.Create(LoadHeader)
            .DisposeWith(SubscriptionDisposables);

        LoadHeaderCommand
            .ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        RefreshCommand = ReactiveCommand.CreateFromTask<Guid?>(Refresh)
            .DisposeWith(SubscriptionDisposables);

        RefreshCommand
            .ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        NavigateCommand = ReactiveCommand.CreateFromTask<string>(async (url) =>
            await HandleUrlNavigation(url)
        ).DisposeWith(SubscriptionDisposables);

        NavigateCommand
            .ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        MoreInfosCommand = ReactiveCommand.CreateFromTask(MoreInfos)
            .DisposeWith(SubscriptionDisposables);

        MoreInfosCommand
            .ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        var canCreateNewDamageCase = this
            .WhenAnyValue(x => x.IsValid);

        // Disabled whenever IsValid is false, meaning the flow is deactivated.
        NewDamageCaseCommand = ReactiveCommand.CreateFromTask(async () => await NewDamageCase(null), canCreateNewDamageCase)
            .DisposeWith(SubscriptionDisposables);

        NewDamageCaseCommand
            .ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        RemoveDamageCaseCommand = ReactiveCommand.CreateFromTask<string>(async (flowId) =>
            await RemoveDamageCase(flowId)
        ).DisposeWith(SubscriptionDisposables);

        RemoveDamageCaseCommand
            .ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        ContinueDamageCaseCommand = ReactiveCommand.CreateFromTask<string>(ContinueDamageCase)
            .DisposeWith(SubscriptionDisposables);

        ContinueDamageCaseCommand
            .ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        AppendDamageCaseCommand = ReactiveCommand.CreateFromTask<string>(AppendDamageCase)
            .DisposeWith(SubscriptionDisposables);

        AppendDamageCaseCommand
            .ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        LoginCommand = ReactiveCommand.CreateFromTask(PerformLogin)
            .DisposeWith(SubscriptionDisposables);

        LoginCommand
            .ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        NavigationButtonGlyph = null;

        // Any change of IsFlowDeactivated, including one made inside Load or Refresh, runs
        // Validate, which refreshes once more. The try/catch is needed because an exception thrown
        // inside an async subscriber would not reach any command's ThrownExceptions.
        this.ObservableForProperty(x => x.IsFlowDeactivated)
            .Subscribe(async _ =>
            {
                try
                {
                    await Validate();
                }
                catch (Exception ex)
                {
                    await HandleExceptionAsync(ex);
                }
            });
    }

    protected override Task NavigatedBack()
    {
        // Drops the sync-message registration so that a later Load registers it again instead of
        // skipping it through the IsRegistered check.
        _messenger.UnregisterAll(this);
        return base.NavigatedBack();
    }

    private void LoadHeader()
    {
        string authToken = " ";

        // AuthHeaders is replaced only for a non-blank token; otherwise the previous headers
        // remain.
        if(!string.IsNullOrWhiteSpace(authToken))
        {
            AuthHeaders = new List<DictionaryEntry>
            {
                new DictionaryEntry("Authorization", authToken)
            };
        }
    }

    #endregion Constructor

    private async Task Validate()
    {
        // Updates the gate for NewDamageCaseCommand before the list is reloaded.
        IsValid = !IsFlowDeactivated;

        await Refresh();
    }

    #region Public Methods

    public bool CanHandleNavigation(string url)
    {
        // The CMS info page URL is never treated as an in-app code, even when the detector would
        // accept it.
        if (url.Equals(InfoUrl))
        {
            return false;
        }

        return UrlDetector.IsValidCode(url);
    }

    public async Task HandleUrlNavigation(string url)
    {
        if (UrlDetector.IsValidCode(url))
        {
            await UrlDetector.UseCode(url);
        }
    }

    /// <summary>
    /// Entry point for the page. If the hub reports the flow as deactivated, no reports are fetched
    /// and the lists keep their previous content. If the hub call throws, the exception reaches
    /// LoadCommand's handler and IsLoadingBusy stays true.
    /// </summary>
    public async Task Load(DamageCaseIdentifyMessage message)
    {
        IsLoadingBusy = true;

        // Clears any request left in the service model by an earlier wizard run before this page
        // starts a new one.
        DamageCaseServiceModel.ClearCurrentPreRequest();
        DamageCaseServiceModel.ClearCurrentRequest();

        // Registers only once per visit; a SyncDamageCaseEntryMessage refreshes the list and
        // passes on the report id to open, which Refresh then continues or appends.
        if (!_messenger.IsRegistered<SyncDamageCaseEntryMessage>(this))
        {
            _messenger.Register<SyncDamageCaseEntryMessage>(this, (r, msg) =>
            {
                RefreshCommand.Execute(msg.ReportIdToOpen).Subscribe();
            });
        }

        InfoUrl = _cmsService.GetCmsWebViewUrl(cbc.GetUrl("SchadenfallInfoPath", nameof(Load)));

        IsFlowDeactivated = await HubService.IsFlowDeactivated(ServiceType);

        if (!IsFlowDeactivated)
        {
            // When a mailpiece is supplied, the new-case wizard is opened first and the list is
            // refreshed after that call returns.
            if (message?.MailpieceId != null)
            {
                await NewDamageCase(message);
            }

            await Refresh();
        }

        IsLoadingBusy = false;
    }

    #endregion Public Methods

    #region Private Methods

    /// <summary>
    /// Reports are fetched only when the flow is active and the user is signed in; otherwise both
    /// lists are cleared. A circuit-breaker IsolatedCircuitException is swallowed and leaves the
    /// list empty. Any other fetch error navigates to the general error page and then carries on
    /// with the empty list.
    /// </summary>
    private async Task Refresh(Guid? reportIdToOpen = null)
    {
        IsLoadingBusy = true;

        IsFlowDeactivated = await HubService.IsFlowDeactivated(ServiceType);
        IsUserLoggedIn = await _appStateService.IsUserSignedIn();

        if (!IsFlowDeactivated && IsUserLoggedIn)
        {
            IEnumerable<CompactReportResponse?>? reports = [];
            Exception? ex = null;

            try
            {
                reports = await DamageCaseServiceModel.GetReports();
            }
            catch (IsolatedCircuitException) { }
            catch (Exception error)
            {
                ex = error;
            }

            if (ex != null)
            {
                await NavigateToGeneralError();
            }

            if (!reports.Any())
            {
                HasExistingDamageCases = false;
            }
            else
            {
                // Reports with any other status are left out of both lists.
                LoadIncompleteRequests(reports.Where(reports => ReportStatusType.Incomplete.Equals(reports.Status)));
                LoadOpenRequests(reports.Where(reports => ReportStatusType.Open.Equals(reports.Status)));

                HasExistingDamageCases = true;
            }

            // For example, a sync message carrying the id of an Incomplete report continues that
            // report, one carrying the id of an Open report opens the append modal, and an unknown
            // id does nothing.
            if (reportIdToOpen.HasValue)
            {
                var report = reports.FirstOrDefault(report => report.FlowId.Equals(reportIdToOpen));
                if (report != null && report.Status.Equals(ReportStatusType.Incomplete))
                {
                    await ContinueDamageCase(reportIdToOpen.ToString() ?? string.Empty);
                }
                else if (report?.Status != null && report.Status.Equals(ReportStatusType.Open))
                {
                    await AppendDamageCase(reportIdToOpen.ToString() ?? string.Empty);
                }
            }

            IsLoadingBusy = false;
        }
        else
        {
            OpenRequests.Clear();
            IncompleteRequests.Clear();
            IsLoadingBusy = false;
        }
    }

    private void LoadIncompleteRequests(IEnumerable<CompactReportResponse?> incompleteRequests)
    {
        IncompleteRequests.Clear();

        // Items are built from a nullable response, so a null entry produces an empty
        // CommandParameter. A missing delivery date shows the translated unknown-date text
        // instead.
        IncompleteRequests.AddRange(incompleteRequests.Select(request => new RequestItem
        {
            Title = request?.MailpieceDescription,
            CommandParameter = request?.FlowId.ToString() ?? string.Empty,
            SubTexts = new ObservableCollection<SubText>
            {
                new SubText(
                    TranslationService.Translate("DamageCaseEntryDeliveryDate"),
                    request?.DeliveryDate?.GetHumanizedDate() ?? TranslationService.Translate("DamageCaseEntryDeliveryDateUnknown"))
            }
        }));

        // Hides the section when no incomplete reports are listed.
        IsIncompleteVisible = IncompleteRequests.Any();
    }

    private void LoadOpenRequests(IEnumerable<CompactReportResponse?> openRequests)
    {
        OpenRequests.Clear();

        OpenRequests.AddRange(openRequests.Select(request => new RequestItem
        {
            Title = request?.MailpieceDescription,
            CommandParameter = request?.FlowId.ToString() ?? string.Empty
        }));

        IsOpenVisible = OpenRequests.Any();
    }

    private async Task MoreInfos()
    {
        await PlatformFeatures.OpenURL(cbc.GetUrl("DamageCaseEntryMoreInfoUrl", nameof(MoreInfos)));
    }

    private async Task RemoveDamageCase(string flowId)
    {
        // Nothing is deleted unless the user confirms in the dialog.
        var askResult = await DialogService.DisplayAlert(
            TranslationService.Translate("DamageCaseDeleteConfirmationTitle"),
            TranslationService.Translate("DamageCaseDeleteConfirmationMessage"),
            TranslationService.Translate("Delete"),
            TranslationService.Translate("Cancel")
        );

        if (!askResult)
            return;

        try
        {
            // A flowId that is not a valid Guid throws here and ends in the same error toast as a
            // failed delete. A successful delete triggers a refresh so the deleted item disappears
            // from the list.
            await DamageCaseServiceModel.DeleteReport(new Guid(flowId));
            RefreshCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
        }
        catch (IsolatedCircuitException) { }
        catch (Exception)
        {
            await PopupService.DisplayToast(new ToastMessage(@TranslationService.Translate("DamageCaseErrorDeletingReportMessage"), true));
        }
    }

    /// <summary>
    /// flowId must parse as a Guid; otherwise the FormatException reaches the command's exception
    /// handler before any state is changed.
    /// </summary>
    private async Task ContinueDamageCase(string flowId)
    {
        var flowIdParameter = new Guid(flowId);

        // Creates a report object only when none exists, then marks it Incomplete so the wizard
        // opened at its overview step treats it as a report to continue.
        DamageCaseServiceModel.CurrentReport ??= new();
        DamageCaseServiceModel.CurrentFlowId = flowIdParameter;
        DamageCaseServiceModel.CurrentReport.Status = ReportStatusType.Incomplete;

        await NavigateTo("damage-case", new DamageCasePageMessage("overview", new DamageCaseMessage(flowIdParameter)));
    }

    /// <summary>
    /// Same state setup as ContinueDamageCase but with status Open, and it opens the wizard's
    /// append step as a modal instead of navigating.
    /// </summary>
    private async Task AppendDamageCase(string flowId)
    {
        DamageCaseServiceModel.CurrentReport ??= new();
        DamageCaseServiceModel.CurrentFlowId = new Guid(flowId);
        DamageCaseServiceModel.CurrentReport.Status = ReportStatusType.Open;

        await OpenModal(
            "damage-case",
            new DamageCasePageMessage("append")
        );
    }

    /// <summary>
    /// The message, which may be null, is passed to the wizard's shipment search step, which is
    /// opened as a modal.
    /// </summary>
    private async Task NewDamageCase(DamageCaseIdentifyMessage? message = null)
    {
        await OpenModal(
            "damage-case",
            new DamageCasePageMessage("search-shipment", message));
    }

    private async Task PerformLogin()
    {
        // After a successful login, the pending navigation returns the user to this entry page.
        var returnNavigationMessage = new NavigationMessage("damage-case", new DamageCasePageMessage("entry"));
        await OpenModal("no-way-page", NoWayPageType.Login, fullscreen: true, pendingNavigation: returnNavigationMessage);
    }
    #endregion Private Methods
}
