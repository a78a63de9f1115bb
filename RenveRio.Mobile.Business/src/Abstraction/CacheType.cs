/*
 * Names the kinds of cached data, from a temporary slot to feature lists, configuration,
 * translations, alerts and customer data.
 */
namespace RenveRio.Mobile.Business.Abstraction;

public enum CacheType
{
    Temporary,
    FavoriteLocations,
    CmsDashboard,
    MyConsignmentsList,
    McsAvgkProducts,
    McsWebStampProducts,
    McsAvgkUserType,
    McsWebStampUserType,
    HouseServiceList,
    ScannerTargetList,
    ScannerActionList,
    ScannerImageDB,
    Translations,
    Alerts,
    HubAppConfig,
    PickPostCustomer,
}
