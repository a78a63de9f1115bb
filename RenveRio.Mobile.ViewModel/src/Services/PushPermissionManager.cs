/*
 * Requests push registration from the device push service and waits until it reports an outcome,
 * returning true or false. StartAsync adds a timeout and hands off to InternalStartAsync.
 * InternalStartAsync attaches local handlers to the service's events and to OnResume, starts
 * registration, then awaits a TaskCompletionSource that the first finishing handler or the timeout
 * completes. A refreshed token goes on to the push model, an error runs the caller's dialog
 * callback, and a resume asks for registration again.
 */
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Dispatching;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.PushNotifications;
using RenveRio.Mobile.ViewModel.Abstraction;

namespace RenveRio.Mobile.ViewModel.Services;

public class PushPermissionManager : IPushPermissionManager
{
    private readonly IAppInfo _appInfo;
    private readonly IDispatcher _dispatcher;
    private readonly IDevicePushService _devicePushService;
    private readonly ISettingsService _settingsService;
    private readonly ILogger<IPushPermissionManager> _logger;
    private IPushModel PushModel { get; }
    /// <summary>
    /// Anything that invokes this handler while a call is running triggers another registration
    /// request.
    /// </summary>
    public EventHandler OnResume { get; private set; }

    public bool IsBusy { get; private set; }

    public PushPermissionManager(IAppInfo appInfo, IDevicePushService devicePushService, IDispatcher dispatcher, ISettingsService settingsService, IPushModel pushModel, ILogger<PushPermissionManager> logger)
    {
        _appInfo = appInfo;
        _dispatcher = dispatcher;
        _devicePushService = devicePushService;
        _settingsService = settingsService;
        PushModel = pushModel;
        _logger = logger;
    }

    /// <summary>
    /// timeout is in seconds; the default 300 is five minutes, since TimeSpan carries the extra
    /// seconds into minutes.
    /// </summary>
    public async Task<bool> StartAsync(Func<Task<bool>> systemDialogCallback, int timeout = 300)
    {
        using var cts = new CancellationTokenSource();
        cts.CancelAfter(new TimeSpan(0, 0, seconds: timeout));
        return await InternalStartAsync(systemDialogCallback, cts.Token).ConfigureAwait(false);
    }

    private async Task<bool> InternalStartAsync(Func<Task<bool>> systemDialogCallback, CancellationToken cancellationToken)
    {
        // These per-call guards make a second error or token event that arrives while the first is
        // still awaited return at once, instead of running the dialog or registration twice.
        var IsSystemDialogCallbackBusy = false;
        var IsRegistringBusy = false;

        // The first completion wins, because the Try methods turn every later attempt into a
        // no-op.
        var tcs = new TaskCompletionSource<bool>(cancellationToken);

        async void OnNotificationErrorEventHandler(object? source, PushNotificationErrorEventArgs e)
        {
            if(IsSystemDialogCallbackBusy)
            {
                return;
            }

            try
            {
                IsSystemDialogCallbackBusy = true;
                var storageSuccess = await systemDialogCallback();
                if (!storageSuccess)
                {
                    _settingsService.StoragePush = false;
                }

                tcs.TrySetResult(storageSuccess);
            }
            finally
            {
                IsSystemDialogCallbackBusy = false;
            }
        }

        void OnResumeEventHandler(object? source, EventArgs e)
        {
            _logger?.LogInformation("OnResume Push Handler");
            _devicePushService.RegisterForPushNotifications();
        }

        async void OnTokenRefreshEventHandler(object? source, PushNotificationTokenEventArgs e)
        {
            _logger?.LogDebug("Token: {Token}", e.Token);
            if(IsRegistringBusy)
            {
                return;
            }

            try
            {
                IsRegistringBusy = true;
                // A thrown exception faults the task, so the await below rethrows it and the
                // general catch turns it into false.
                var result = await PushModel.RegisterDevice(e.Token).ConfigureAwait(false);
                tcs.TrySetResult(result);
            }
            catch(Exception ex)
            {
                tcs.TrySetException(ex);
            }
            finally
            {
                IsRegistringBusy = false;
            }
        }

        void TaskCanceled()
        {
            tcs.TrySetCanceled();
        }

        try
        {
            IsBusy = true;
            // Handlers are attached before registration starts, so an event raised during
            // RegisterForPushNotifications is not missed.
            _devicePushService.OnNotificationError += OnNotificationErrorEventHandler;
            OnResume += OnResumeEventHandler;
            _devicePushService.OnTokenRefresh += OnTokenRefreshEventHandler;

            _settingsService.WasAndroidPushOnceAllowed = true;
            _devicePushService.RegisterForPushNotifications();

            // On timeout, TaskCanceled cancels the task and the await throws
            // TaskCanceledException, so the call returns false. Disposing the registration stops a
            // late cancellation from reaching the finished task.
            using (cancellationToken.Register(TaskCanceled))
            {
                return await tcs.Task.ConfigureAwait(false);
            }
        }
        catch (TaskCanceledException)
        {
            _logger?.LogWarning("Timeout");
            tcs.TrySetResult(false);
            return false;
        }
        catch
        {
            _logger?.LogError("some other issue, not timeout");
            tcs.TrySetResult(false);
            return false;
        }
        finally
        {
            // Without detaching, later events on the injected push service would keep running
            // these handlers after the call has returned.
            OnResume -= OnResumeEventHandler;
            _devicePushService.OnTokenRefresh -= OnTokenRefreshEventHandler;
            _devicePushService.OnNotificationError -= OnNotificationErrorEventHandler;
            IsBusy = false;
        }

    }
}
