/*
 * A view model for a terms-of-service wizard step that gates a "next" action on two conditions:
 * the user has ticked the terms checkbox, and the hub service does not report the parcel delivery
 * flow as deactivated. Load fetches that deactivation flag. Validate combines the flag with the
 * checkbox into IsValid, which in turn enables NextCommand. Next records a tracking event and
 * opens a modal. Cancel returns to the root page, and ShowNextTerminals records a tracking event
 * and opens a location search.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models.DalmeNix;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.Ui.Pages.DalmeNix.Base;
using RenveRio.Mobile.ViewModel.Controls;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using ReactiveUI;

#nullable disable

namespace RenveRio.Mobile.ViewModel.Pages.DalmeNix;

public partial class DalmeNixTermsOfServiceViewModel : BaseDalmeNixPageViewModel
{
    public readonly ServiceType ServiceType = ServiceType.ParcelDelivery;

    [Reactive]
    private bool _isDeposit;

    [Reactive]
    private bool _isValid;

    [Reactive]
    private bool _isFlowDeactivated;

    [Reactive]
    private TermsOfServiceViewModel _termsOfServiceViewModel;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _loadCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _nextCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _cancelCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _showNextTerminalsCommand;

    public DalmeNixTermsOfServiceViewModel(IServiceProvider serviceProvider) : base(serviceProvider, null)
    {
        LoadCommand = CreateCommandFromTask(Load);

        var isValidObservable = this.WhenAnyValue(x => x.IsValid);
        // IsValid serves as the canExecute observable, so the command stays disabled until
        // Validate sets IsValid to true.
        NextCommand = ReactiveCommand.CreateFromTask(Next, isValidObservable).DisposeWith(SubscriptionDisposables);
        // Exceptions from Next go to HandleExceptionAsync. The subscription is disposed along with
        // the other SubscriptionDisposables.
        NextCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        CancelCommand = ReactiveCommand.CreateFromTask(Cancel).DisposeWith(SubscriptionDisposables);
        CancelCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        ShowNextTerminalsCommand = ReactiveCommand.CreateFromTask(ShowNextTerminals).DisposeWith(SubscriptionDisposables);
        ShowNextTerminalsCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        IsDeposit = bdp.InteractionType == EDalmeNixInteractiontype.Deposit; // Ablagen
        NavigationButtonGlyph = null;

        SetupTermsOfService();

        // By default ObservableForProperty skips the current value and reports only later changes.
        // That is why Validate is also called explicitly at the end of the constructor.
        this.ObservableForProperty(x => x.TermsOfServiceViewModel.IsTermsOfServiceChecked).Subscribe(_ => Validate());
        this.ObservableForProperty(x => x.IsFlowDeactivated).Subscribe(_ => Validate());

        Validate();
    }

    private async Task Load()
    {
        // IsFlowDeactivated starts as false, so until this call returns, validity depends only on
        // the checkbox. The assignment then re-runs Validate through the subscription in the
        // constructor.
        IsFlowDeactivated = await HubService.IsFlowDeactivated(new[] { ServiceType });
    }

    private void SetupTermsOfService()
    {
        TermsOfServiceViewModel = new TermsOfServiceViewModel(ServiceProvider, GetType().Name, TermsOfServiceType.DALMENIX);
    }

    private void Validate()
    {
        // For example, checked = true and deactivated = false gives valid. A null
        // TermsOfServiceViewModel yields false through the null-conditional operator.
        IsValid = TermsOfServiceViewModel?.IsTermsOfServiceChecked == true && !IsFlowDeactivated;
    }

    private async Task Next()
    {
        Tracker.TrackPrimaryButtonClick("start", TranslationService.Translate("DalmeNixTermsOfServiceNext"),
                                        "info-page");
        await OpenModal("mp24", new DalmeNixPageMessage("terminal-connection"));
    }

    private async Task Cancel()
    {
        await NavigateToRoot();
    }

    private async Task ShowNextTerminals()
    {
        Tracker.TrackLinkButtonClick("open-places", TranslationService.Translate("DalmeNixShowTerminals"), "info-page");
        // The search opens with a single filter entry.
        await NavigateTo("location-finder-search", new LocationSearchPageParameters { Filters = ["KeyDalmeNix24_2"] });
    }
}
