/*
 * Backs the final feedback popup. Both commands close the popup first. ActionCommand then compares
 * the stored rating with the remotely configured happy threshold. When the rating meets the
 * threshold it opens the platform store review page, and otherwise it opens the in-app feedback
 * form.
 */
using System.Reactive;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Devices;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.Base;
using Plugin.StoreReview.Abstractions;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Controls;

public partial class FeedbackFinalViewModel : BaseViewModel
{
    private readonly IDeviceInfo _deviceInfo;
    private readonly IServiceProvider _serviceProvider;
    private readonly IFeedbackHelper _feedbackHelper;
    private readonly IPopupService _popupService;
    private readonly IRatingService _ratingService;
    private readonly IRemoteConfig _remoteConfig;
    private readonly IStoreReview _storeReview;
    /// <summary>
    /// Evaluated on every read against the current rating and remote config: with a threshold of 4,
    /// a rating of 4 opens the store review and a rating of 3 opens feedback.
    /// </summary>
    public bool IsHappyCase => _ratingService.Rating >= _remoteConfig.GetAppConfig().RatingThresholdHappy;

    public FeedbackFinalViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _serviceProvider = serviceProvider;
        _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();
        _popupService = serviceProvider.GetRequiredService<IPopupService>();
        _ratingService = serviceProvider.GetRequiredService<IRatingService>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        _storeReview = serviceProvider.GetRequiredService<IStoreReview>();
        _feedbackHelper = serviceProvider.GetRequiredService<IFeedbackHelper>();
        
        // Both commands are built from task-returning methods, so ActionCommand completes only
        // after the popup close and the follow-up action have been awaited.
        CloseCommand = CreateCommandFromTask(ClosePopup);
        ActionCommand = CreateCommandFromTask(MakeAction);
    }
    
    private async Task MakeAction()
    {
        // The popup is dismissed before the store page or the feedback form is opened.
        await ClosePopup();
        if (IsHappyCase)
        {
            // iOS uses the App Store identifier, and every other platform uses the package-style
            // identifier.
            var appId = _deviceInfo.Platform == DevicePlatform.iOS ? "<IOS_APP_STORE_ID>" : "com.example.mobileapp";
            _storeReview.OpenStoreReviewPage(appId);
        }
        else
        {
            await _feedbackHelper.OpenFeedbackAsync(false);
        }
    }
    
    private Task ClosePopup()
    {
        return _popupService.ClosePopup();
    }

    #region Commands

    [Reactive] private ReactiveCommand<Unit, Unit> _closeCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _actionCommand;

    #endregion
}
