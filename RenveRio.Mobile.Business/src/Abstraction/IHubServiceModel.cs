/*
 * Declares asynchronous hub calls for migrations, alerts, flow deactivation, diagnostic reports
 * and their attachments, app config, and reading or writing a PickPost customer profile.
 */
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum;
using RenveRio.Mobile.Business.Services.Hub.Dto.AppConfig;
using RenveRio.Mobile.Business.Services.Hub.Dto.Diagnostic;
using RenveRio.Mobile.Business.Services.Hub.Dto.Migration;
using RenveRio.Mobile.Business.Services.Hub.Dto.PickPost;

namespace RenveRio.Mobile.Business.Abstraction
{
    public interface IHubServiceModel
    {
        Task<MigrationResponse> GetMigrations();
        /// <summary>
        /// Both this and IsFlowDeactivated take params arrays, so callers may pass any number of
        /// ServiceType values, or none at all.
        /// </summary>
        Task<IEnumerable<Alert>> GetAlerts( params ServiceType[] types);
        Task<bool> IsFlowDeactivated(params ServiceType[] types);
        Task<NewDiagnosticReportResponse> CreateDiagnosticReport(NewDiagnosticReport diagnosticReport);
        Task CreateDiagnosticAttachment(Guid caseId, NewDiagnosticAttachment diagnosticAttachment);
        Task<AppConfigResponse> GetAppConfig();
        Task<PickPostCustomerProfile> GetPickPostCustomerProfile();
        Task<PickPostCustomerProfile> PutPickPostCustomerProfile(PickPostCustomerProfile pickPostCustomerProfile);
    }
}
