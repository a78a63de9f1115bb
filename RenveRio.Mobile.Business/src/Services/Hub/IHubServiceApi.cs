/*
 * Refit client for the Hub service, which covers alerts, translations, app configuration,
 * diagnostic reports with attachments, and the pick-post customer profile. The alert, translation
 * and config calls send the platform and the app version, split into major, minor and patch query
 * values.
 */
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Business.Services.Headers;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert;
using RenveRio.Mobile.Business.Services.Hub.Dto.AppConfig;
using RenveRio.Mobile.Business.Services.Hub.Dto.Diagnostic;
using RenveRio.Mobile.Business.Services.Hub.Dto.Enum;
using RenveRio.Mobile.Business.Services.Hub.Dto.PickPost;
using RenveRio.Mobile.Business.Services.Hub.Dto.Translation;
using Refit;

namespace RenveRio.Mobile.Business.Services.Hub
{
    [RequiresAuthentication(TokenAuthType.ClientCredentials)]
    [PostApiHeaders("Hub")]
    public interface IHubServiceApi
    {
        /// <summary>
        /// Refit turns parameter names into query keys, so version 3.2.1 sends
        /// appMajorVersion=3&amp;appMinorVersion=2&amp;appPatchVersion=1.
        /// </summary>
        [Get("/core/alerts")]
        Task<AlertResponse> GetAlerts(AppPlatformType platformType, int appMajorVersion, int appMinorVersion, int appPatchVersion);

        [Get("/core/translations")]
        Task<TranslationResponse> GetTranslations(AppPlatformType platformType, int appMajorVersion, int appMinorVersion, int appPatchVersion);

        [Post("/core/diagnostics")]
        Task<NewDiagnosticReportResponse> CreateDiagnosticReport(NewDiagnosticReport diagnosticReport);

        /// <summary>
        /// caseId fills the path segment, and the attachment is sent as the explicit request body.
        /// </summary>
        [Post("/core/diagnostics/attachment/{caseId}")]
        Task CreateDiagnosticAttachment(Guid caseId, [Body] NewDiagnosticAttachment diagnosticAttachment);

        /// <summary>
        /// CollectionFormat.Multi repeats the key once for each element, e.g.
        /// excludeVersions=1&amp;excludeVersions=2.
        /// </summary>
        [Get("/core/app-config")]
        Task<AppConfigResponse> GetAppConfig(Guid? translationTag, AppPlatformType platformType, [Query(CollectionFormat.Multi)] int[] excludeVersions, int appMajorVersion, int appMinorVersion, int appPatchVersion);

        [Get("/core/pick-post-customer/profile")]
        Task<PickPostCustomerProfile> GetPickPostCustomerProfile();

        /// <summary>
        /// Uses the same route as the GET; the PUT returns the profile that the server sends back.
        /// </summary>
        [Put("/core/pick-post-customer/profile")]
        Task<PickPostCustomerProfile> PutPickPostCustomerProfile(PickPostCustomerProfile customerProfile);
    }
}
