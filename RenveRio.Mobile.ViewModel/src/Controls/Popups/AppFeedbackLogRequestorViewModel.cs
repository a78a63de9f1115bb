/*
 * A bottom-sheet popup view model with two commands that help users report app problems. One
 * exports the local log files through the platform share sheet. The other, when hub sync is
 * enabled, builds a diagnostic report of device, app and settings metadata, posts it to the hub
 * service and uploads each log file as an attachment. Either way the sheet is closed and the
 * resulting case id, or null, is handed back in a response message. Three busy and enable flags
 * notify the UI through ReactiveUI property-change raising.
 */
using System.Reactive;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Hub.Dto.Diagnostic;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.Base;
using System.Text;
using RenveRio.Mobile.Business.Services.PushNotifications;
using RenveRio.Mobile.ViewModel.Utilities;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Common;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Controls.Popups;

public class AppFeedbackLogRequestorViewModel : BaseViewModel
{
    /// <summary>
    /// Result object passed to CloseBottomSheet by StartFeedback. CaseId is null when hub sync is
    /// off or when creating the report failed.
    /// </summary>
    public class AppFeedbackRequestorResponseMessage
    {
        public AppFeedbackRequestorResponseMessage(string caseId)
        {
            CaseId = caseId;
        }

        public string CaseId { get; private set; }
    }

    /// <summary>
    /// Every service is resolved with GetRequiredService, so a missing registration throws at
    /// construction. The sync flag is nullable: passing null leaves IsLocalLogSyncWithHubEnabled at
    /// its default of false, the same as omitting the argument.
    /// </summary>
    public AppFeedbackLogRequestorViewModel
    (
        IServiceProvider serviceProvider,
        Dictionary<string, object>? additionalAnalyticsData = null,
        bool? isLocalLogSyncWithHubEnabled = false
    )
        : base
        (
            serviceProvider,
            additionalAnalyticsData
        )
    {
        _bottomSheetService = serviceProvider.GetRequiredService<IBottomSheetService>();
        _hubServiceModel = serviceProvider.GetRequiredService<IHubServiceModel>();
        _logService = serviceProvider.GetRequiredService<ILogService>();
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
        _klpUserService = serviceProvider.GetRequiredService<IKlpUserService>();
        _appInfo = serviceProvider.GetRequiredService<IAppInfo>();
        _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();
        _versionTracking = serviceProvider.GetRequiredService<IVersionTracking>();
        _houseServiceModel = serviceProvider.GetRequiredService<IHouseServiceModel>();
        _bluetoothPermissionService = serviceProvider.GetRequiredService<IBluetoothPermissionService>();
        _fileShareService = serviceProvider.GetRequiredService<IFileShareService>();
        _browserInfo = serviceProvider.GetRequiredService<IBrowserInfoService>();
        _pushNotification = serviceProvider.GetRequiredService<IPushNotification>();
        _battery = serviceProvider.GetRequiredService<IBattery>();
        _logger = serviceProvider.GetRequiredService<ILogger<AppFeedbackLogRequestorViewModel>>();
        _feedbackHelper = serviceProvider.GetRequiredService<IFeedbackHelper>();
        if (isLocalLogSyncWithHubEnabled.HasValue)
            IsLocalLogSyncWithHubEnabled = isLocalLogSyncWithHubEnabled.Value;

        // The commands wrap the private async methods below and are the only entry points into
        // them.
        OpenLocalLogsCommand = CreateCommandFromTask(OpenLocalLogs);
        StartFeedbackCommand = CreateCommandFromTask(StartFeedback);
    }

    private async Task OpenLocalLogs()
    {
        var shouldOpenCsFeedback = false;
        IsLogsLoadingBusy = true;
        var localLogs = await _logService.GetLogFiles();
        IsLogsLoadingBusy = false;

        // Logs are exported if at least one entry is non-empty. An empty list, or one with only
        // null or empty strings, falls through to the alert instead. Empty entries are still
        // included in the joined export.
        if (localLogs.Any(x => !string.IsNullOrEmpty(x)))
        {
            try
            {
                // All log files are joined with newlines into one text file and shared as UTF-8
                // bytes under a fixed file name.
                var logString = string.Join(Environment.NewLine, localLogs);
                // On iOS the bottom sheet is closed before sharing and the feedback screen is
                // opened afterwards. On other platforms the sheet stays open and
                // shouldOpenCsFeedback remains false, so the finally block does nothing.
                if (DeviceInfo.Platform == DevicePlatform.iOS)
                {
                    await _bottomSheetService.CloseBottomSheet(null, true);
                    await _fileShareService.ShareFromByteArray(Encoding.UTF8.GetBytes(logString), "renverio_logs_export.txt");
                    // The flag is set only after ShareFromByteArray returns, so if sharing throws,
                    // the finally block skips opening feedback and the exception propagates.
                    shouldOpenCsFeedback = true;
                    return;
                }

                await _fileShareService.ShareFromByteArray(Encoding.UTF8.GetBytes(logString), "renverio_logs_export.txt");
            }
            finally
            {
                // Running in finally lets the early return on the iOS path still reach the
                // feedback screen.
                if (shouldOpenCsFeedback)
                {
                    await _feedbackHelper.OpenFeedbackAsync(IsLocalLogSyncWithHubEnabled);
                }
            }
        }
        else
        {
            await DialogService.DisplayAlert(TranslationService.Translate("LogViewerPageTitle"),
                TranslationService.Translate("FeedbackViewLogsEmptyText"), TranslationService.Translate("Ok"));
        }
    }

    /// <summary>
    /// With sync disabled, no report is sent and the sheet closes with a null case id. With sync
    /// enabled, any exception from SendReport is logged and turned into a null case id. This lets
    /// the busy flag reset and the sheet always close.
    /// </summary>
    private async Task StartFeedback()
    {
        string? caseId = null;
        if (IsLocalLogSyncWithHubEnabled)
        {
            IsSubmittingCaseBusy = true;
            try
            {
                caseId = await SendReport();
            }
            catch (Exception ex)
            {
                _logger.LogError(ex.Message);
                caseId = null;
            }
            IsSubmittingCaseBusy = false;
        }

        await _bottomSheetService.CloseBottomSheet(new AppFeedbackRequestorResponseMessage(caseId), true);
    }

    /// <summary>
    /// SendDiagnosticReport returns null on failure, and SendDiagnosticAttachments then returns
    /// without uploading, so a failed report yields a null case id rather than an exception. The
    /// log files are read again here rather than reused from OpenLocalLogs. The Guid case id is
    /// returned in its default string form.
    /// </summary>
    private async Task<string?> SendReport()
    {
        var report = await CreateReport();
        var response = await SendDiagnosticReport(report);
        var logs = await _logService.GetLogFiles();
        await SendDiagnosticAttachments(response?.CaseId, logs);
        return response?.CaseId.ToString();
    }

    /// <summary>
    /// The report is built field by field from settings, device, version and platform services,
    /// with several awaited lookups in sequence. Any of these that throws propagates up to
    /// StartFeedback's catch.
    /// </summary>
    private async Task<NewDiagnosticReport> CreateReport()
    {
        var diagnosticReport = new NewDiagnosticReport { DiagnosticMetadata = new NewDiagnosticMetaData() };

        diagnosticReport.AppInstallationId = _settingsService.InstallationId.ToString();
        var userinfo = await _klpUserService.CurrentUserInfo();
        // When no current user info is available, UserAddress and UserEmail are left unset rather
        // than failing the report.
        if (userinfo != null)
        {
            diagnosticReport.DiagnosticMetadata.UserAddress = userinfo.CompactAdress;
            diagnosticReport.DiagnosticMetadata.UserEmail = userinfo.Email;
        }

        // Produces text such as "<translated AppVersion>: 2.3.1 (456) <short environment>",
        // combining the version and build strings with the short build-environment tag.
        var versionString = $"{TranslationService.Translate("AppVersion")}: {_appInfo.VersionString} ({_appInfo.BuildString}) {FeedbackHelper.GetBuildEnvironmentShort()}";

        diagnosticReport.DiagnosticMetadata.Version = versionString;
        // The version history is flattened into one comma-separated string, e.g. "2.2.0, 2.3.1".
        diagnosticReport.DiagnosticMetadata.VersionHistory = string.Join(", ", _versionTracking.VersionHistory);
        diagnosticReport.DiagnosticMetadata.SmartphoneType = $"{_deviceInfo.Manufacturer} {_deviceInfo.Model}";
        diagnosticReport.DiagnosticMetadata.OsVersion = _deviceInfo.Version.ToString();

        var diagnosticMetadata = diagnosticReport.DiagnosticMetadata;
        diagnosticMetadata.ClientContext = await _settingsService.GetMailpieceClientContextId();

        diagnosticMetadata = diagnosticReport.DiagnosticMetadata;
        diagnosticMetadata.PushDeviceId = (await _settingsService.GetPushDeviceId()).ToString();

        diagnosticReport.DiagnosticMetadata.PushToken = _pushNotification.Token;

        diagnosticMetadata = diagnosticReport.DiagnosticMetadata;
        diagnosticMetadata.FirebaseInstallationId = await cbc.GetInstallationId();

        diagnosticMetadata = diagnosticReport.DiagnosticMetadata;
        diagnosticMetadata.OnboardingHasBeenFinished = await _settingsService.GetOnboardingHasBeenFinished();

        diagnosticMetadata = diagnosticReport.DiagnosticMetadata;
        diagnosticMetadata.HouseService = await _houseServiceModel.CheckHasHouseService();

        diagnosticReport.DiagnosticMetadata.MigrationVersion = _settingsService.MigrationVersion;
        diagnosticReport.DiagnosticMetadata.IsMigrationInfoInitialized = _settingsService.IsMigrationInfoInitialized;
        diagnosticReport.DiagnosticMetadata.HasBluetoothPermission = _bluetoothPermissionService.HasBluetoothPermission();
        // Stored as a boolean that is true only for EnergySaverStatus.On. Off and Unknown both map
        // to false.
        diagnosticReport.DiagnosticMetadata.EnergySaverStatus = _battery.EnergySaverStatus == EnergySaverStatus.On;
        diagnosticReport.DiagnosticMetadata.IsAppBackgroundRestricted =
            PlatformFeatures.IsAppBackgroundRestricted();
        diagnosticReport.DiagnosticMetadata.IsGeolocationAvailable = PlatformFeatures.IsGeolocationAvailable;
        diagnosticReport.DiagnosticMetadata.IsGeolocationEnabled = PlatformFeatures.IsGeolocationEnabled;
        diagnosticReport.DiagnosticMetadata.IsScreenReaderEnabled =
            PlatformFeatures.IsScreenReaderEnabled();

        diagnosticMetadata = diagnosticReport.DiagnosticMetadata;
        diagnosticMetadata.ArSupport = (await PlatformFeatures.CheckArSupport()).ToString();

        diagnosticReport.DiagnosticMetadata.Browser = _browserInfo.GetBrowserName();
        diagnosticReport.DiagnosticMetadata.UserAppTheme = PlatformFeatures.UserAppTheme.ToString();
        // Null when there is no current Application, so RequestedTheme can be missing from the
        // report.
        diagnosticReport.DiagnosticMetadata.RequestedTheme = Application.Current?.RequestedTheme.ToString();
        diagnosticReport.DiagnosticMetadata.CurrentCulture = CurrentAppContext.CurrentCulture.ToString();
        diagnosticReport.DiagnosticMetadata.IsDeviceCultureSupported = CurrentAppContext.IsDeviceCultureSupported;
        diagnosticReport.DiagnosticMetadata.SelectedEasterEggAppIcon = _settingsService.SelectedEasterEggAppIcon.ToString();
        diagnosticReport.DiagnosticMetadata.IsScreenShotEnabled = _settingsService.IsScreenShotEnabled;
        diagnosticReport.DiagnosticMetadata.TranslationTag = _settingsService.TranslationTag.ToString();

        return diagnosticReport;
    }

    /// <summary>
    /// Converts any hub failure into a logged error and a null response, so the caller decides what
    /// a missing case id means.
    /// </summary>
    private async Task<NewDiagnosticReportResponse?> SendDiagnosticReport(NewDiagnosticReport report)
    {
        try
        {
            return await _hubServiceModel.CreateDiagnosticReport(report);
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to send Diagnostic Report!");
            return null;
        }
    }

    /// <summary>
    /// Each log file becomes its own text/plain attachment, base64-encoded from UTF-8. For example
    /// "abc" becomes bytes 61 62 63 and then "YWJj". Uploads run one after another. If one throws,
    /// the rest are skipped while the earlier ones stay uploaded, and the error is only logged.
    /// </summary>
    private async Task SendDiagnosticAttachments(Guid? caseId, List<string> logs)
    {
        try
        {
            if (!caseId.HasValue)
                return;

            foreach (var item in logs)
            {
                var attachment = new NewDiagnosticAttachment
                {
                    ContentType = "text/plain",
                    DataAsBase64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(item)),
                };

                await _hubServiceModel.CreateDiagnosticAttachment(caseId.Value, attachment);
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Failed to send Diagnostic Attachment!");
        }
    }

    /// <summary>
    /// When true, StartFeedback submits a hub report before closing the sheet.
    /// </summary>
    [Reactive] private bool _isLocalLogSyncWithHubEnabled;

    /// <summary>
    /// RaiseAndSetIfChanged notifies the UI only when the new value differs from the stored one.
    /// </summary>
    public bool IsLocalLogSyncWithHubEnabled
    {
        get => _isLocalLogSyncWithHubEnabled;
        set => this.RaiseAndSetIfChanged(ref _isLocalLogSyncWithHubEnabled, value);
    }

    /// <summary>
    /// True only while OpenLocalLogs awaits the log files, so the UI can show loading during the
    /// read.
    /// </summary>
    [Reactive] private bool _isLogsLoadingBusy;

    public bool IsLogsLoadingBusy
    {
        get => _isLogsLoadingBusy;
        set => this.RaiseAndSetIfChanged(ref _isLogsLoadingBusy, value);
    }

    /// <summary>
    /// True while StartFeedback waits on SendReport. It is reset after the catch, so it also clears
    /// when submission fails.
    /// </summary>
    [Reactive] private bool _isSubmittingCaseBusy;

    public bool IsSubmittingCaseBusy
    {
        get => _isSubmittingCaseBusy;
        set => this.RaiseAndSetIfChanged(ref _isSubmittingCaseBusy, value);
    }


    /// <summary>
    /// Assigned once in the constructor from OpenLocalLogs.
    /// </summary>
    [Reactive] private ReactiveCommand<Unit, Unit> _openLocalLogsCommand;

    public ReactiveCommand<Unit, Unit> OpenLocalLogsCommand
    {
        get => _openLocalLogsCommand;
        set => this.RaiseAndSetIfChanged(ref _openLocalLogsCommand, value);
    }

    /// <summary>
    /// Assigned once in the constructor from StartFeedback. It always ends by closing the bottom
    /// sheet with a response message.
    /// </summary>
    [Reactive] private ReactiveCommand<Unit, Unit> _startFeedbackCommand;

    public ReactiveCommand<Unit, Unit> StartFeedbackCommand
    {
        get => _startFeedbackCommand;
        set => this.RaiseAndSetIfChanged(ref _startFeedbackCommand, value);
    }

    #region Fields and Services

    /// <summary>
    /// All services below are resolved once in the constructor and never reassigned.
    /// </summary>
    private readonly IBottomSheetService _bottomSheetService;
    private readonly IHubServiceModel _hubServiceModel;
    private readonly ILogService _logService;
    private readonly ISettingsService _settingsService;
    private readonly IKlpUserService _klpUserService;
    private readonly IAppInfo _appInfo;
    private readonly IDeviceInfo _deviceInfo;
    private readonly IVersionTracking _versionTracking;
    private readonly IHouseServiceModel _houseServiceModel;
    private readonly IBluetoothPermissionService _bluetoothPermissionService;
    private readonly IBrowserInfoService _browserInfo;
    private readonly IPushNotification _pushNotification;
    private readonly IFileShareService _fileShareService;
    private readonly IBattery _battery;
    private readonly ILogger<AppFeedbackLogRequestorViewModel> _logger;
    private readonly IFeedbackHelper _feedbackHelper;

    #endregion
}
