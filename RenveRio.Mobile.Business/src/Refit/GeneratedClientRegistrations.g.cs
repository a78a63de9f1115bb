// Registers the Refit clients with Refit, as the registrations Refit's generator writes would: Refit
// creates a client of an interface from the factory registered for it.
#nullable disable
#pragma warning disable
namespace Refit.Implementation
{
    using System.Runtime.CompilerServices;

    static internal partial class Generated
    {
        /// <summary>
        /// Runs when the assembly loads, before the first client is asked for.
        /// </summary>
        [ModuleInitializer]
        public static void RegisterClients()
        {
            global::Refit.RestService.RegisterGeneratedFactory<global::RenveRio.Mobile.Business.Services.AVGK.IAVGKServiceApi>((client, requestBuilder) => new RenveRioMobileBusinessServicesAVGKIAVGKServiceApi(client, requestBuilder));
            global::Refit.RestService.RegisterGeneratedFactory<global::RenveRio.Mobile.Business.Services.AddressChecker.IAddressCheckerServiceApi>((client, requestBuilder) => new RenveRioMobileBusinessServicesAddressCheckerIAddressCheckerServiceApi(client, requestBuilder));
            global::Refit.RestService.RegisterGeneratedFactory<global::RenveRio.Mobile.Business.Services.Cms.ICmsServiceApi>((client, requestBuilder) => new RenveRioMobileBusinessServicesCmsICmsServiceApi(client, requestBuilder));
            global::Refit.RestService.RegisterGeneratedFactory<global::RenveRio.Mobile.Business.Services.CustomerIdentification.IBranchCounterService>((client, requestBuilder) => new RenveRioMobileBusinessServicesCustomerIdentificationIBranchCounterService(client, requestBuilder));
            global::Refit.RestService.RegisterGeneratedFactory<global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi>((client, requestBuilder) => new RenveRioMobileBusinessServicesDalmeNixIDalmeNixServiceApi(client, requestBuilder));
            global::Refit.RestService.RegisterGeneratedFactory<global::RenveRio.Mobile.Business.Services.DamageCase.IDamageCaseServiceApi>((client, requestBuilder) => new RenveRioMobileBusinessServicesDamageCaseIDamageCaseServiceApi(client, requestBuilder));
            global::Refit.RestService.RegisterGeneratedFactory<global::RenveRio.Mobile.Business.Services.HouseService.IHouseServiceApi>((client, requestBuilder) => new RenveRioMobileBusinessServicesHouseServiceIHouseServiceApi(client, requestBuilder));
            global::Refit.RestService.RegisterGeneratedFactory<global::RenveRio.Mobile.Business.Services.Hub.IHubServiceApi>((client, requestBuilder) => new RenveRioMobileBusinessServicesHubIHubServiceApi(client, requestBuilder));
            global::Refit.RestService.RegisterGeneratedFactory<global::RenveRio.Mobile.Business.Services.LiveTracking.IAkzLiveTrackingApi>((client, requestBuilder) => new RenveRioMobileBusinessServicesLiveTrackingIAkzLiveTrackingApi(client, requestBuilder));
            global::Refit.RestService.RegisterGeneratedFactory<global::RenveRio.Mobile.Business.Services.Location.Client.ILocationSearchServiceApi>((client, requestBuilder) => new RenveRioMobileBusinessServicesLocationClientILocationSearchServiceApi(client, requestBuilder));
            global::Refit.RestService.RegisterGeneratedFactory<global::RenveRio.Mobile.Business.Services.MailpieceOrder.IMailpieceOrderServiceApi>((client, requestBuilder) => new RenveRioMobileBusinessServicesMailpieceOrderIMailpieceOrderServiceApi(client, requestBuilder));
            global::Refit.RestService.RegisterGeneratedFactory<global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.IMailpieceTrackingServiceApi>((client, requestBuilder) => new RenveRioMobileBusinessServicesMailpieceServiceMailpieceTrackingIMailpieceTrackingServiceApi(client, requestBuilder));
            global::Refit.RestService.RegisterGeneratedFactory<global::RenveRio.Mobile.Business.Services.Notifica.INotificaServiceApi>((client, requestBuilder) => new RenveRioMobileBusinessServicesNotificaINotificaServiceApi(client, requestBuilder));
            global::Refit.RestService.RegisterGeneratedFactory<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.IPickAtHomeV2ServiceApi>((client, requestBuilder) => new RenveRioMobileBusinessServicesPickAtHomeV2IPickAtHomeV2ServiceApi(client, requestBuilder));
            global::Refit.RestService.RegisterGeneratedFactory<global::RenveRio.Mobile.Business.Services.ScannerTargetDataService.IScannerTargetDataServiceApi>((client, requestBuilder) => new RenveRioMobileBusinessServicesScannerTargetDataServiceIScannerTargetDataServiceApi(client, requestBuilder));
            global::Refit.RestService.RegisterGeneratedFactory<global::RenveRio.Mobile.Business.Services.Mcs.IMCSServiceApi>((client, requestBuilder) => new RenveRioMobileBusinessServicesMcsIMCSServiceApi(client, requestBuilder));
            global::Refit.RestService.RegisterGeneratedFactory<global::RenveRio.Mobile.Business.Services.WebStamp.IWebStampServiceApi>((client, requestBuilder) => new RenveRioMobileBusinessServicesWebStampIWebStampServiceApi(client, requestBuilder));
        }
    }
}
#pragma warning restore
#nullable restore
