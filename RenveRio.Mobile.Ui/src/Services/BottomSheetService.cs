/*
 * Shows pages as bottom sheets and tracks whether one is open, so it can be closed, hidden for a
 * popup and shown again. On iOS 15 or later and on Android it keeps a BottomSheetPage and listens
 * to its Dismissed event. Elsewhere it opens a legacy page through the navigation service, as a
 * modal for full-screen detents and as a pushed page otherwise. Every close path ends in OnPopped,
 * which clears the showing flag, raises OnBottomSheetPopped and restores the accessibility focus
 * that DisplayBottomUp paused.
 */
using AsyncAwaitBestPractices;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Devices;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls.Popups;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using The49.Maui.BottomSheet;

namespace RenveRio.Mobile.Ui.Services;

public partial class BottomSheetService: IBottomSheetService
{
    private bool _isBottomSheetShowing;
    private bool _isHidingForPopup;

    /// <summary>
    /// True only when the device is neither iOS 15+ nor Android; for example iOS 14 gives true, and
    /// any Android version gives false.
    /// </summary>
    private bool _showLegacyPage => !OperatingSystem.IsIOSVersionAtLeast(15) && !DeviceInfo.Platform.Equals(DevicePlatform.Android);

    private readonly IServiceProvider _serviceProvider;
    private readonly INavigationService _navigationService;
    private readonly IA11YFocusService _a11YFocusService;
    private readonly ITracker _tracker;

    /// <summary>
    /// Subscribers are held weakly, so a page that listens for popped sheets is not kept alive by
    /// this service.
    /// </summary>
    private readonly WeakEventManager<object> _poppedEventManager = new();

    private BottomSheetPage? _currentPage;

    /// <summary>
    /// Dismissed is unsubscribed before the programmatic dismiss, so hiding does not run OnPopped;
    /// _currentPage and the showing flag stay as they are, so ShowAgainForPopup can restore the
    /// same sheet.
    /// </summary>
    public async void HideForPopup()
    {
        if (_currentPage != null && _isBottomSheetShowing)
        {
            _currentPage.Dismissed -= BottomSheet_Dismissed;
            await _currentPage.DismissAsync(true);
            _isHidingForPopup = true;
        }
    }

    /// <summary>
    /// Acts only after HideForPopup has set its flag, and re-subscribes to Dismissed only once the
    /// sheet is visible again.
    /// </summary>
    public async void ShowAgainForPopup()
    {
        if (_currentPage != null && _isHidingForPopup)
        {
            await _currentPage.ShowAsync(true);
            _currentPage.Dismissed += BottomSheet_Dismissed;
            _isBottomSheetShowing = true;
            _isHidingForPopup = false;
        }
    }

    public event EventHandler<object>? OnBottomSheetPopped
    {
        add { _poppedEventManager.AddEventHandler(value); }
        remove { _poppedEventManager.RemoveEventHandler(value); }
    }

    /// <summary>
    /// The null-forgiving operator lets a missing parameter reach subscribers as null.
    /// </summary>
    public void OnPopped(object? parameter = null)
    {
        _isBottomSheetShowing = false;

        _poppedEventManager.RaiseEvent(this, parameter!, nameof(OnBottomSheetPopped));

        // RestoreA11Y is not awaited, so focus is restored after OnPopped has already returned.
        RestoreA11Y();
    }

    private async Task RestoreA11Y()
    {
        _a11YFocusService.StartFocusTracking();

        // Tracking resumes first and the previous view gets focus only 100 ms later.
        await Task.Delay(100);

        _a11YFocusService.SetFocusToPreviousView();
    }

    public BottomSheetService(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
        _navigationService = _serviceProvider.GetRequiredService<INavigationService>();
        _a11YFocusService = _serviceProvider.GetRequiredService<IA11YFocusService>();
        _tracker = _serviceProvider.GetRequiredService<ITracker>();
    }

    public async Task DisplayBottomUp(BottomSheetMessage message)
    {
        var pageContent = CreateContent(message.PageKey, message.Parameter);

        // Focus tracking stays paused while the sheet is open and is resumed in RestoreA11Y when
        // it pops.
        _a11YFocusService.PauseFocusTracking();

        _tracker.TrackEvent("button_click", "expander", message.PageKey, message.PageTitle, message.ScreenName ?? message.PageKey, null);

        if (!_showLegacyPage)
        {
            _currentPage = new BottomSheetPage(_serviceProvider, pageContent, message);
            await _currentPage.ShowAsync(true);
            // The handler is attached only after ShowAsync completes, so a dismissal only counts
            // once the sheet has been shown.
            _currentPage.Dismissed += BottomSheet_Dismissed;
        }
        else if (message.Detent == DetentDefinition.FullScreen)
        {
            await _navigationService.OpenModal(new NavigationModalMessage("bottom-sheet-legacy"
                , new BottomSheetLegacyPage.BottomSheetLegacyPageMessage(pageContent, message)));
        }
        else
        {
            await _navigationService.NavigateTo(new NavigationMessage("bottom-sheet-legacy"
                , new BottomSheetLegacyPage.BottomSheetLegacyPageMessage(pageContent, message)));
        }

        // Set for all three branches, so CloseBottomSheet works the same way for legacy pages.
        _isBottomSheetShowing = true;
    }

    public async Task CloseBottomSheet(object? closeParameter = null, bool animated = true)
    {
        if (_isBottomSheetShowing)
        {
            // Legacy sheets are ordinary navigation pages, so closing one is a back navigation.
            if (_showLegacyPage)
            {
                await _navigationService.NavigateBack(new NavigationBackMessage(null, isAnimated: animated));
            }
            else if (_currentPage != null)
            {
                // Detaching first keeps BottomSheet_Dismissed from calling OnPopped a second time
                // without the close parameter.
                _currentPage.Dismissed -= BottomSheet_Dismissed;

                // A sheet with no window is no longer shown, so the dismiss is skipped, but
                // OnPopped still runs below.
                if (_currentPage.Window != null)
                {
                    await _currentPage.DismissAsync(animated);
                }
            }

            OnPopped(closeParameter);
        }
    }

    /// <summary>
    /// Handles dismissals that this service did not start, such as a swipe, and so reports no
    /// parameter.
    /// </summary>
    private void BottomSheet_Dismissed(object? sender, DismissOrigin e)
    {
        if (_currentPage != null)
        {
            _currentPage.Dismissed -= BottomSheet_Dismissed;
        }

        OnPopped();
    }
}
