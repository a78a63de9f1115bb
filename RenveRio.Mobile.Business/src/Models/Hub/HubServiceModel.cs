using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Base;
using RenveRio.Mobile.Business.Services.Hub;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum;
using RenveRio.Mobile.Business.Services.Hub.Dto.AppConfig;
using RenveRio.Mobile.Business.Services.Hub.Dto.Diagnostic;
using RenveRio.Mobile.Business.Services.Hub.Dto.Enum;
using RenveRio.Mobile.Business.Services.Hub.Dto.Migration;
using RenveRio.Mobile.Business.Services.Hub.Dto.PickPost;
using RenveRio.Mobile.Business.Services.Hub.Exceptions;
using Refit;

namespace RenveRio.Mobile.Business.Models.Hub;

/// <summary>
/// Service model for the hub backend. Every request carries the platform and the app version, so
/// the hub answers with the alerts, migrations and translations meant for this build.
/// </summary>
public class HubServiceModel : BaseServiceModel, IHubServiceModel
{
    private readonly IHubServiceApi _hubServiceApi;
    private readonly ISettingsService _settingsService;
    private readonly IAppInfo _appInfo;
    private readonly IDeviceInfo _deviceInfo;
    private readonly ILogger<HubServiceModel> _logger;

    /// <summary>
    /// The last app config fetched in this session. The start sequence loads it for the
    /// translations and reads the migrations from it right after, so it is fetched only once.
    /// </summary>
    private AppConfigResponse? _appConfig;

    public HubServiceModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _hubServiceApi = serviceProvider.GetRequiredService<IHubServiceApi>();
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
        _appInfo = serviceProvider.GetRequiredService<IAppInfo>();
        _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();
        _logger = serviceProvider.GetRequiredService<ILogger<HubServiceModel>>();
    }

    private AppPlatformType PlatformType => _deviceInfo.Platform == DevicePlatform.iOS ? AppPlatformType.IOS : AppPlatformType.ANDROID;

    private int Major => Math.Max(0, _appInfo.Version.Major);

    private int Minor => Math.Max(0, _appInfo.Version.Minor);

    private int Patch => Math.Max(0, _appInfo.Version.Build);

    /// <summary>
    /// Returns the migration steps the user has not seen yet. Steps whose version is already stored
    /// are left out, so a step closed in this session is not shown again from the cached config.
    /// </summary>
    public async Task<MigrationResponse> GetMigrations()
    {
        var appConfig = _appConfig ?? await GetAppConfig();
        if (appConfig.MigrationResponse is null)
        {
            return null;
        }

        var seenVersions = _settingsService.StoredMigrationInfoVersions?.ToArray() ?? [];
        return new MigrationResponse
        {
            MigrationSteps = appConfig.MigrationResponse.MigrationSteps
                .Where(step => !seenVersions.Contains(step.MigrationVersion))
                .ToList()
        };
    }

    /// <summary>
    /// Loads the alerts for this platform and version. Without types all alerts are returned,
    /// otherwise only those of the given services.
    /// </summary>
    public async Task<IEnumerable<Alert>> GetAlerts(params ServiceType[] types)
    {
        try
        {
            var response = await _hubServiceApi.GetAlerts(PlatformType, Major, Minor, Patch);
            var alerts = response?.Alerts ?? [];
            return types is { Length: > 0 }
                ? alerts.Where(alert => types.Contains(alert.ServiceType)).ToList()
                : alerts.ToList();
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// A flow is deactivated when one of its alerts says so. When the alerts cannot be loaded the
    /// flow stays usable.
    /// </summary>
    public async Task<bool> IsFlowDeactivated(params ServiceType[] types)
    {
        try
        {
            var alerts = await GetAlerts(types);
            return alerts.Any(alert => alert.IsFlowDeactivated);
        }
        catch (Exception e)
        {
            _logger.LogWarning(e, "Alerts could not be loaded, flow deactivation unknown");
            return false;
        }
    }

    public async Task<NewDiagnosticReportResponse> CreateDiagnosticReport(NewDiagnosticReport diagnosticReport)
    {
        CheckParameter(nameof(diagnosticReport), diagnosticReport);
        try
        {
            return await _hubServiceApi.CreateDiagnosticReport(diagnosticReport);
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    public async Task CreateDiagnosticAttachment(Guid caseId, NewDiagnosticAttachment diagnosticAttachment)
    {
        CheckParameter(nameof(caseId), caseId);
        CheckParameter(nameof(diagnosticAttachment), diagnosticAttachment);
        try
        {
            await _hubServiceApi.CreateDiagnosticAttachment(caseId, diagnosticAttachment);
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Sends the stored translation tag, so the hub leaves out translations the app already has,
    /// and the migration versions already seen.
    /// </summary>
    public async Task<AppConfigResponse> GetAppConfig()
    {
        try
        {
            var storedTag = _settingsService.TranslationTag;
            Guid? translationTag = storedTag == Guid.Empty ? null : storedTag;
            var excludeVersions = _settingsService.StoredMigrationInfoVersions?.ToArray() ?? [];

            var response = await _hubServiceApi.GetAppConfig(translationTag, PlatformType, excludeVersions, Major, Minor, Patch);
            _appConfig = response;
            return response;
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    public async Task<PickPostCustomerProfile> GetPickPostCustomerProfile()
    {
        try
        {
            return await _hubServiceApi.GetPickPostCustomerProfile();
        }
        catch (ApiException e)
        {
            ExtendedTracker.TrackException(e);
            throw ToPickPostCustomerApiException(e) ?? (Exception)e;
        }
    }

    public async Task<PickPostCustomerProfile> PutPickPostCustomerProfile(PickPostCustomerProfile pickPostCustomerProfile)
    {
        CheckParameter(nameof(pickPostCustomerProfile), pickPostCustomerProfile);
        try
        {
            return await _hubServiceApi.PutPickPostCustomerProfile(pickPostCustomerProfile);
        }
        catch (ApiException e)
        {
            ExtendedTracker.TrackException(e);
            throw ToPickPostCustomerApiException(e) ?? (Exception)e;
        }
    }

    /// <summary>
    /// Reads the code and description from a failed customer call, e.g. {"code":"17",
    /// "description":"..."}. Without a code the original exception stands.
    /// </summary>
    private static PickPostCustomerApiException? ToPickPostCustomerApiException(ApiException exception)
    {
        if (string.IsNullOrWhiteSpace(exception.Content))
        {
            return null;
        }

        try
        {
            using var document = JsonDocument.Parse(exception.Content);
            if (document.RootElement.ValueKind != JsonValueKind.Object)
            {
                return null;
            }

            string? code = null;
            string? description = null;
            foreach (var property in document.RootElement.EnumerateObject())
            {
                if (string.Equals(property.Name, "code", StringComparison.OrdinalIgnoreCase))
                {
                    code = property.Value.ValueKind == JsonValueKind.Number ? property.Value.GetRawText() : property.Value.GetString();
                }
                else if (string.Equals(property.Name, "description", StringComparison.OrdinalIgnoreCase))
                {
                    description = property.Value.GetString();
                }
            }

            return code is null ? null : new PickPostCustomerApiException(code, description, exception.Message);
        }
        catch (JsonException)
        {
            return null;
        }
    }
}
