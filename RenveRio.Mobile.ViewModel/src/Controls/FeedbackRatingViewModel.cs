/*
 * Backs the star rating popup. Tapping a star stores its value in CurrentRating. Next submits that
 * value to the rating service, closes this popup and opens FeedbackFinalPopup with a translated
 * title. Remind later records the deferral with the app usage service and closes the popup.
 */
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Services;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using System.Reactive;

namespace RenveRio.Mobile.ViewModel.Controls;

public partial class FeedbackRatingViewModel : BaseViewModel
{

    private readonly IPopupService _popupService;
    private readonly IRatingService _ratingService;
    private readonly IAppUsageService _appUsageService;


    #region Commands

    [Reactive] private ReactiveCommand<int, Unit> _starTappedCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _remindLaterCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _nextCommand;
    /// <summary>
    /// Starts at 0, so pressing Next without tapping a star submits 0.
    /// </summary>
    [Reactive] private int _currentRating;
    #endregion


    public FeedbackRatingViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _appUsageService = serviceProvider.GetRequiredService<IAppUsageService>();
        _popupService = serviceProvider.GetRequiredService<IPopupService>();
        _ratingService = serviceProvider.GetRequiredService<IRatingService>();

        StarTappedCommand = this.CreateCommandFromTask<int>(StarTouched);
        NextCommand = CreateCommandFromTask(TrackRating);
        RemindLaterCommand = CreateCommandFromTask(RemindLater);

    }

    private void StarTouched(int rating)
    {
        CurrentRating = rating;
    }

    private async Task TrackRating()
    {
        // The rating is submitted before the final popup opens, because that popup's IsHappyCase
        // reads the rating service.
        _ratingService.RateApp(CurrentRating);
        // This popup is closed before the next one is displayed.
        await _popupService.ClosePopup();
        await _popupService.DisplayPopup(new PopupMessage("FeedbackFinalPopup")
        {
            Title = TranslationService.Translate("FeedbackFinalPopupTitle")
        });
    }

    private void RemindLater()
    {
        _appUsageService.TriggerRemindLater();
        _popupService.ClosePopup();
    }

}
