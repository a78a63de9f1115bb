/*
 * Bundles the parts of the app configuration: migration steps, alerts, the PickPost customer
 * profile and the tagged translations; any part may be null.
 */
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert;
using RenveRio.Mobile.Business.Services.Hub.Dto.Migration;
using RenveRio.Mobile.Business.Services.Hub.Dto.PickPost;
using RenveRio.Mobile.Business.Services.Hub.Dto.Translation;

namespace RenveRio.Mobile.Business.Services.Hub.Dto.AppConfig;

public class AppConfigResponse
{
    public MigrationResponse? MigrationResponse { get; set; }
    public AlertResponse? AlertResponse { get; set; }
    public PickPostCustomerProfile? PickPostCustomerProfile { get; set; }
    public TranslationTagResponse? TranslationResponse { get; set; }
}
