using System.Diagnostics;
using System.Text;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Business.Services.PushNotifications;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;

namespace RenveRio.Mobile.ViewModel.Utilities;

public class FeedbackHelper : IFeedbackHelper
{
    private readonly IServiceProvider serviceProvider;
    private readonly ISettingsService settings;
    private readonly ILogger<FeedbackHelper> logger;
    private readonly ITranslationService translationService;
    private readonly IDialogService displayService;
    private readonly IEmail email;
    private readonly IAppInfo appInfo;
    private readonly IDeviceInfo deviceInfo;
    private readonly IVersionTracking versionTracking;
    private readonly IPushNotification pushNotification;
    private readonly IAppStateService appStateService;
    private readonly IKlpUserService userService;
    private readonly IPlatformFeatures platformFeatures;
    private readonly ICurrentAppContext appContext;
    private readonly IBluetoothPermissionService bluetoothPermissionService;
    private readonly IHouseServiceModel houseServiceModel;
    private readonly IBrowserInfoService browserInfo;
    private readonly IRemoteConfig remoteConfig;
    private readonly IBottomSheetService bottomSheetService;

    public FeedbackHelper(IServiceProvider serviceProvider)
    {
        this.serviceProvider = serviceProvider;
        settings = serviceProvider.GetRequiredService<ISettingsService>();
        displayService = serviceProvider.GetRequiredService<IDialogService>();
        logger = serviceProvider.GetRequiredService<ILogger<FeedbackHelper>>();
        translationService = serviceProvider.GetRequiredService<ITranslationService>();
        email = serviceProvider.GetRequiredService<IEmail>();
        appInfo = serviceProvider.GetRequiredService<IAppInfo>();
        deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();
        versionTracking = serviceProvider.GetRequiredService<IVersionTracking>();
        pushNotification = serviceProvider.GetRequiredService<IPushNotification>();
        appStateService = serviceProvider.GetRequiredService<IAppStateService>();
        userService = serviceProvider.GetRequiredService<IKlpUserService>();
        platformFeatures = serviceProvider.GetRequiredService<IPlatformFeatures>();
        appContext = serviceProvider.GetRequiredService<ICurrentAppContext>();
        bluetoothPermissionService = serviceProvider.GetRequiredService<IBluetoothPermissionService>();
        houseServiceModel = serviceProvider.GetRequiredService<IHouseServiceModel>();
        browserInfo = serviceProvider.GetRequiredService<IBrowserInfoService>();
        remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        bottomSheetService = serviceProvider.GetRequiredService<IBottomSheetService>();
    }

    public async Task OpenFeedbackAsync(bool? isLocalLogSyncWithHubEnabled = false)
    {
        if (remoteConfig.IsFeatureEnabled(EFeatureIdentifier.CaseManagement) && settings.IsLocalLogEnabled)
        {
            await bottomSheetService.DisplayBottomUp(new BottomSheetMessage(BottomSheetConstants.AppFeedbackRequestor, translationService.Translate("ContactButtonFeedback"),
                DetentDefinition.ANCHOR, new AppFeedbackLogRequestorViewModel(serviceProvider, null, isLocalLogSyncWithHubEnabled), true, false, true, true));
            bottomSheetService.OnBottomSheetPopped += OnFeedbackRequestorClosed;
        }
        else
        {
            await OpenTemplate(null);
        }
    }

    private async void OnFeedbackRequestorClosed(object sender, object e)
    {
        bottomSheetService.OnBottomSheetPopped -= OnFeedbackRequestorClosed;

        if (e is AppFeedbackLogRequestorViewModel.AppFeedbackRequestorResponseMessage message)
        {
            await OpenTemplate(message.CaseId);
        }
    }

    private async Task OpenTemplate(string? caseId)
    {
        try
        {
            var buildEnvironment = GetBuildEnvironmentShort();

            var textBuilder = new StringBuilder();
            textBuilder.AppendLine();
            textBuilder.AppendLine();
            textBuilder.AppendLine();

            textBuilder.AppendLine(await GetUserInfo());
            textBuilder.AppendLine("------------------------------");

            textBuilder.AppendLine(await GetDiagnosticsInfos(buildEnvironment, false));

            textBuilder.AppendLine("------------------------------");
            textBuilder.AppendLine();

            if (!string.IsNullOrEmpty(caseId))
            {
                textBuilder.Insert(0, string.Format(translationService.Translate("FeedbackSendLogsCase"), caseId));
            }

            var recipient = new List<string> { translationService.Translate("SettingsFeedbackMail") };
            var subjectPrefix = GetSubjectPrefixByBuildEnvironment(buildEnvironment);
            var subjectPlatform = deviceInfo.Platform == DevicePlatform.iOS ? translationService.Translate("FeedbackSubjectIOS")
                : translationService.Translate("FeedbackSubjectAndroid");

            var message = new EmailMessage
            {
                Subject = subjectPrefix + subjectPlatform,
                Body = textBuilder.ToString(),
                To = recipient
            };

            await email.ComposeAsync(message);
        }
        catch (Exception e) when (e is FeatureNotSupportedException or UriFormatException)
        {
            var text = translationService.Translate("ConfigureEmailAccount");
            await displayService.DisplayAlert(translationService.Translate("Email"), text, translationService.Translate("Confirm"));
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to send feedback email!");
            var emailNotSendText = translationService.Translate("ErrorHandlerText") + " " + translationService.Translate("Email");
            await displayService.DisplayAlert(translationService.Translate("Email"), emailNotSendText, translationService.Translate("Confirm"));
        }
    }

    public async Task<string> GetDiagnosticsInfos(char buildEnvironment, bool includeClientContextId)
    {
        var versionInformation = $"{translationService.Translate("AppVersion")}: {appInfo.VersionString} ({appInfo.BuildString}) {buildEnvironment}";

        var pushDeviceId = await settings.GetPushDeviceId();

        var textBuilder = new StringBuilder();
        textBuilder.AppendLine(translationService.Translate("FeedbackIntroText"));
        textBuilder.AppendLine();

        textBuilder.AppendLine(versionInformation);
        textBuilder.AppendLine($"{translationService.Translate("SmartphoneType")}: {deviceInfo.Manufacturer} {deviceInfo.Model}");
        textBuilder.AppendLine($"{translationService.Translate("OSVersion")}: {deviceInfo.Version}");

        if (includeClientContextId)
            textBuilder.AppendLine($"Client context: {await settings.GetMailpieceClientContextId()}");

        textBuilder.AppendLine($"Version history: {string.Join(",", versionTracking.VersionHistory)}");
        textBuilder.AppendLine($"Push device id: {pushDeviceId}");
        textBuilder.AppendLine($"Push default channels: {settings.PushDefaultChannelsSet}");
        textBuilder.AppendLine($"Push token: {pushNotification.Token}");
        textBuilder.AppendLine($"Firebase installation id: {await remoteConfig.GetInstallationId()}");

        textBuilder.AppendLine();
        textBuilder.AppendLine(await GetTechnicalInfo());

        textBuilder.AppendLine(GetVersionInfo());

        return textBuilder.ToString();
    }

    public static char GetBuildEnvironmentShort()
    {
#if DEVELOPMENT
        return 'D';
#elif INTEGRATION
        return 'I';
#elif PRODUCTIVE
        return 'P';
#else
        return 'F';
#endif
    }

    private static string GetSubjectPrefixByBuildEnvironment(char buildEnvironment)
    {
        return buildEnvironment switch
        {
            'D' => "Development ",
            'I' => "Integration ",
            'F' => "Preview ",
            'P' => "Store ",
            _ => string.Empty
        };
    }

    private async Task<string> GetTechnicalInfo()
    {
        try
        {
            var sb = new StringBuilder();

            sb.AppendLine($"HasBluetoothPermission: {bluetoothPermissionService.HasBluetoothPermission()}");
            sb.AppendLine($"EnergySaverStatus: {Battery.EnergySaverStatus}");
            sb.AppendLine($"IsAppBackgroundRestricted: {platformFeatures.IsAppBackgroundRestricted()}");
            sb.AppendLine($"IsGeolocationAvailable: {platformFeatures.IsGeolocationAvailable}");
            sb.AppendLine($"IsGeolocationEnabled: {platformFeatures.IsGeolocationEnabled}");
            sb.AppendLine($"IsScreenReaderEnabled: {platformFeatures.IsScreenReaderEnabled()}");
            sb.AppendLine($"ArSupport: {await platformFeatures.CheckArSupport()}");
            sb.AppendLine($"Browser: {browserInfo.GetBrowserName()}");
            sb.AppendLine($"UserAppTheme: {platformFeatures.UserAppTheme}");
            sb.AppendLine($"RequestedTheme: {Application.Current?.RequestedTheme}");
            sb.AppendLine($"CurrentCulture: {appContext.CurrentCulture}");
            sb.AppendLine($"IsDeviceCultureSupported: {appContext.IsDeviceCultureSupported}");
            sb.AppendLine($"MigrationVersion: {settings.MigrationVersion}");
            sb.AppendLine($"IsMigrationInfoInitialized: {settings.IsMigrationInfoInitialized}");
            sb.AppendLine($"SelectedEasterEggAppIcon: {settings.SelectedEasterEggAppIcon}");
            sb.AppendLine($"OnboardingHasBeenFinished: {await settings.GetOnboardingHasBeenFinished()}");
            sb.AppendLine($"Hub Translation Tag: {settings.TranslationTag.ToString()}");

            if (DeviceInfo.Platform.Equals(DevicePlatform.Android))
                sb.AppendLine($"IsScreenShotEnabled: {settings.IsScreenShotEnabled}");

            return sb.ToString();
        }
        catch { return string.Empty; }
    }

    private string GetVersionInfo()
    {
        var versionInfo = new StringBuilder();
        versionInfo.AppendLine(GetAssemblyVersion("Core", "Microsoft.Maui.Controls.dll"));

        return versionInfo.ToString();
    }

    private string GetAssemblyVersion(string friendlyName, string assembly)
    {
        string version;
        try
        {
            var sf = FileVersionInfo.GetVersionInfo(assembly);
            if (sf?.ProductVersion?.IndexOf('+') > 0)
            {
                version = sf.ProductVersion[..sf.ProductVersion.IndexOf('+')];
            }
            else
            {
                version = "n.A.";
            }
        }
        catch
        {
            version = "n.A.";
        }

        return friendlyName + ": " + version;
    }

    private async Task<string> GetUserInfo()
    {
        try
        {
            if (await appStateService.IsUserSignedIn())
            {
                var userProfile = await userService.CurrentUserInfo();

                var stringBuilder = new StringBuilder();
                stringBuilder.AppendLine("------------------------------");
                stringBuilder.AppendLine(translationService.Translate("FeedbackUserInfo"));
                stringBuilder.AppendLine(userProfile?.CompactAdress);
                stringBuilder.AppendLine($"{translationService.Translate("AppMenu_HouseServiceTitle")}: {(await houseServiceModel.CheckHasHouseService() ? translationService.Translate("Ja") :
                    translationService.Translate("Nein"))}");
                stringBuilder.AppendLine();
                stringBuilder.AppendLine(userProfile?.Email);
                stringBuilder.AppendLine();
                stringBuilder.AppendLine(userProfile?.Sub.ToString());

                return stringBuilder.ToString();
            }

            return string.Empty;
        }
        catch { return string.Empty; }
    }
}
