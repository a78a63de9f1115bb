/*
 * Backs the page shown when Bluetooth permission is missing. LoadCommand asks the permission
 * service for access and reacts to each answer, while CancelCommand leaves the flow. The parent
 * page's refresh command comes in through DalmeNixNoPermissionMessage and runs once permission
 * turns active. Both commands are disposed with the base class's SubscriptionDisposables and send
 * their errors to HandleExceptionAsync. The permission subscription is kept in OnResultDisposable
 * so that Cancel or the active branch can end it.
 */
using System.Reactive;
using System.Reactive.Disposables;
using ReactiveUI;
using Microsoft.Extensions.DependencyInjection;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Ui.Pages.DalmeNix.Base;
using RenveRio.Mobile.ViewModel.Abstraction;

namespace RenveRio.Mobile.ViewModel.Pages.DalmeNix;

public class DalmeNixNoPermissionViewModel : BaseDalmeNixPageViewModel, IDisposable {
    [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _cancelCommand;
    private readonly IBluetoothPermissionService BluetoothPermissionService;
    /// <summary>
    /// Holds the live subscription to the permission request. It is null after Cancel or an active
    /// response has ended it, and it is replaced each time Load runs.
    /// </summary>
    private IDisposable OnResultDisposable { get; set; }

    /// <summary>
    /// Refresh command taken from the message; it runs after permission becomes active so the
    /// parent page reloads.
    /// </summary>
    private ReactiveCommand<Unit, Unit> _refreshParentPageCommand { get; set; }

    private bool CanExecutePermissionHandling { get; set; } = true;

    public ReactiveCommand<Unit, Unit> LoadCommand {
        get => _loadCommand;
        set => this.RaiseAndSetIfChanged(ref _loadCommand, value);
    }

    public ReactiveCommand<Unit, Unit> CancelCommand {
        get => _cancelCommand;
        set => this.RaiseAndSetIfChanged(ref _cancelCommand, value);
    }

    /// <summary>
    /// The base class gets null as its second argument. Each command is tied to
    /// SubscriptionDisposables, and a failure inside Load or Cancel is routed through
    /// ThrownExceptions to HandleExceptionAsync.
    /// </summary>
    public DalmeNixNoPermissionViewModel(IServiceProvider serviceProvider, DalmeNixNoPermissionMessage message) : base(
        serviceProvider, null) {
        _refreshParentPageCommand = message.RefreshParentPageCommand;
        BluetoothPermissionService = serviceProvider.GetRequiredService<IBluetoothPermissionService>();
        LoadCommand = ReactiveCommand.CreateFromTask(Load)
                                     .DisposeWith(SubscriptionDisposables);

        LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                   .DisposeWith(SubscriptionDisposables);
        CancelCommand = ReactiveCommand.CreateFromTask(Cancel)
                                       .DisposeWith(SubscriptionDisposables);

        CancelCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                     .DisposeWith(SubscriptionDisposables);
    }

    /// <summary>
    /// Records the cancel with the tracker, then goes back two steps.
    /// </summary>
    private async Task Cancel() {
        Tracker.TrackProcess("process_mp24_recognition", "process_cancel", "1", "connection-failed",
            TranslationService.Translate("DalmeNixConnectionSecondErrorActionTitle"));

        Tracker.TrackPrimaryButtonClick("abort", TranslationService.Translate("Cancel"), "terminal-connection");

        await NavigateBack(null);
        await NavigateBack(null);
        // The subscription is ended only after both navigation steps. Clearing the field lets the
        // null-conditional calls elsewhere skip it.
        OnResultDisposable?.Dispose();
        OnResultDisposable = null;
    }

    /// <summary>
    /// After the wait, subscribes to the permission request with true passed in. Each response is
    /// compared with ACTIVE, DENIED and INACTIVE, and any other value is ignored.
    /// </summary>
    private async Task Load() {
        // https://github.com/xamarin/xamarin-macios/issues/21971
        // some pages are not 100 % loaded when error occured
        await Task.Delay(1000);

        // The handler is async, so Subscribe does not wait for its dialogs or navigation. A new
        // response can arrive while an earlier one is still awaited.
        OnResultDisposable = BluetoothPermissionService.RequestBluetoothPermission(true)
                                                       .Subscribe(async permissionResponse => {
                                                           if (BlePermissionResponse.ACTIVE.Equals(
                                                                   permissionResponse)) {
                                                               // Ending the subscription first stops further
                                                               // responses before this page is left. One
                                                               // NavigateBack then returns to the parent page.
                                                               OnResultDisposable?.Dispose();
                                                               OnResultDisposable = null;
                                                               await NavigateBack(null);
                                                               // Execute returns a cold observable in ReactiveUI,
                                                               // so Subscribe is what actually runs the refresh.
                                                               _refreshParentPageCommand.Execute().Subscribe();
                                                           }
                                                           else if (BlePermissionResponse.DENIED.Equals(
                                                                        permissionResponse)) {
                                                               // The dialog's accept button opens the app settings
                                                               // and the other button cancels. Choosing settings
                                                               // leaves the subscription alive, so any later
                                                               // response the service emits is handled again.
                                                               bool settings = await DialogService.DisplayAlert(
                                                                   TranslationService.Translate(
                                                                       "DalmeNixNoPermissionDeniedTitle"),
                                                                   TranslationService.Translate(
                                                                       "DalmeNixNoPermissionDeniedDescription"),
                                                                   TranslationService.Translate(
                                                                       "DalmeNixNoPermissionDeniedOpenSettings"),
                                                                   TranslationService.Translate(
                                                                       "DalmeNixNoPermissionDeniedOpenCancel"));

                                                               if (settings) {
                                                                   PlatformFeatures.OpenAppSettings();
                                                               }
                                                               else {
                                                                   // Going through CancelCommand instead of calling
                                                                   // Cancel directly sends its errors to the command's
                                                                   // ThrownExceptions handler.
                                                                   CancelCommand.Execute().Subscribe();
                                                               }
                                                           }
                                                           else if (BlePermissionResponse.INACTIVE.Equals(
                                                                        permissionResponse)) {
                                                               // The inactive case takes the same two paths as the
                                                               // denied case, with texts that ask the user to
                                                               // switch Bluetooth on.
                                                               bool settings = await DialogService.DisplayAlert(
                                                                   TranslationService.Translate(
                                                                       "DalmeNixNoPermissionActivateBluetoothTitle"),
                                                                   TranslationService.Translate(
                                                                       "DalmeNixNoPermissionActivateBluetoothDescription"),
                                                                   TranslationService.Translate(
                                                                       "DalmeNixNoPermissionDeniedOpenSettings"),
                                                                   TranslationService.Translate(
                                                                       "DalmeNixNoPermissionDeniedOpenCancel"));

                                                               if (settings) {
                                                                   PlatformFeatures.OpenAppSettings();
                                                               }
                                                               else {
                                                                   CancelCommand.Execute().Subscribe();
                                                               }
                                                           }
                                                       });
    }
}
