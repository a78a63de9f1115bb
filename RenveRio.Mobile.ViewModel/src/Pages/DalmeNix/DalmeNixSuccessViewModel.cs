/*
 * Drives the success screen shown after a DalmeNix pickup or deposit. The constructor builds three
 * reactive commands, sends all their thrown exceptions to HandleExceptionAsync and ties every
 * subscription to SubscriptionDisposables. It also sets IsDeposit once and hides the navigation
 * glyph. Load sets the title from the interaction type and clears earlier pages. OpenRating fills
 * a configured feedback URL from the first confirmation and opens it. Finish resets the service
 * model and then returns to the dashboard root.
 */
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Ui.Pages.DalmeNix.Base;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.Business.Models.DalmeNix;
using RenveRio.Mobile.ViewModel.Abstraction;
using ReactiveUI;
using System.Reactive;
using System.Reactive.Disposables;
using Post.Mobile.CommunityToolkit.Attributes;
using System.Text;
using RenveRio.Mobile.Business.Extensions;

namespace RenveRio.Mobile.ViewModel.Pages.DalmeNix;

public partial class DalmeNixSuccessViewModel: BaseDalmeNixPageViewModel
{
    #region private Properties

    [Reactive] private string _title;
    [Reactive] private bool _isDeposit;
    [Reactive] private ReactiveCommand<Unit, Unit> _openRatingCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _finishCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;


    #endregion

    #region Public Constructors

    /// <inheritdoc />
    public DalmeNixSuccessViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        OpenRatingCommand = ReactiveCommand.CreateFromTask(OpenRating).DisposeWith(SubscriptionDisposables);
        OpenRatingCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        FinishCommand = ReactiveCommand.CreateFromTask(Finish).DisposeWith(SubscriptionDisposables);
        FinishCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        LoadCommand = ReactiveCommand.CreateFromTask(Load).DisposeWith(SubscriptionDisposables);
        LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        // Evaluated only here, so a later change of bdp.InteractionType does not update IsDeposit.
        IsDeposit = bdp.InteractionType == EDalmeNixInteractiontype.Deposit;

        NavigationButtonGlyph = null;
    }

    private async Task Load()
    {
        // A null bdp or an interaction type other than Pickup and Deposit leaves Title unchanged,
        // but the pages below are still removed.
        switch (bdp?.InteractionType)
        {
            case EDalmeNixInteractiontype.Pickup:
                Title = TranslationService.Translate("DalmeNixCompartmentMgmtPickup");
                break;
            case EDalmeNixInteractiontype.Deposit:
                Title = TranslationService.Translate("DalmeNixCompartmentMgmtDeposit");
                break;
        }
        var nav = ServiceProvider.GetRequiredService<INavigationService>();
        await nav.RemovePages();
    }


    #endregion

    #region Public Methods

    private async Task OpenRating()
    {
        // Takes the first list entry; a null or empty list gives null here and an empty mail piece
        // id below.
        Confirmation? lastConfirmation = bdp?.ConfirmationList?.FirstOrDefault();
        string mailpieceid = lastConfirmation?.MailpieceId ?? string.Empty;
        string ts = string.Empty;
        DateTime now = DateTime.Now;
        StringBuilder sbAdditionalServices;
        // Any other interaction type leaves ts empty, so every Replace below also returns an empty
        // string and that empty URL is opened.
        switch (bdp?.InteractionType)
        {
            case EDalmeNixInteractiontype.Pickup:
                ts = cbc.GetUrl("DalmeNixSuccessRatingPickupLink", "OpenRating");
                break;
            case EDalmeNixInteractiontype.Deposit:
                ts = cbc.GetUrl("DalmeNixSuccessRatingDepositLink", "OpenRating");
                break;
        }

        sbAdditionalServices = new StringBuilder();
        if (lastConfirmation?.AdditionalServices?.Count > 0)
        {
            int count = 0;
            foreach (var additionalService in lastConfirmation?.AdditionalServices!)
            {
                // Produces indexed query pairs: services A and B give "&ZL[0]=A&ZL[1]=B".
                sbAdditionalServices.Append($"&ZL[{count}]={additionalService}");
                count++;
            }
        }
        // Uses local time from DateTime.Now, formatted day.month.year_hour:minute with 24-hour
        // hours.
        ts = ts.Replace("{timestamp}", now.ToString("dd.MM.yyyy_HH:mm"));
        ts = ts.Replace("{timestamp_US}", now.ToString("MM/dd/yyyy"));
        ts = ts.Replace("{EventID}", mailpieceid);
        // Ids beginning with "98" report letter; all other ids, including the empty one, report
        // parcel.
        ts = ts.Replace("{Sendungstyp}", mailpieceid.StartsWith("98") ? "letter" : "parcel");
        ts = ts.Replace("{Zusatzleistung}", sbAdditionalServices.ToString());
        // string.Replace with a null replacement removes the placeholder, which happens when bdp
        // or its TerminalId is null.
        ts = ts.Replace("{PLZ_6er}", bdp?.TerminalId);

        Tracker.TrackSecondaryButtonClick("open-feedback", TranslationService.Translate("DalmeNixSuccessTitle"), "mp24-feedback");
        await PlatformFeatures.OpenURL(ts, false);
    }

    private async Task Finish()
    {
        Tracker.TrackPrimaryButtonClick("go-to-home", TranslationService.Translate("DalmeNixSuccessBackToStart"), "mp24-feedback");
        // Resets the service model first, then closes the modal and opens the overview tab of the
        // dashboard.
        await ResetServiceModel();
        await NavigateToRoot(closeModal: true, showDashboard: EDashboardTab.DashboardOverview);
    }

    #endregion
}
