#pragma warning disable
namespace Refit.Implementation
{
    internal static partial class Generated
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
        [global::System.Reflection.ObfuscationAttribute(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::RenveRio.Mobile.BusinessRefitInternalGenerated.Preserve]
        partial class RenveRioMobileBusinessServicesLocationClientILocationSearchServiceApi : global::RenveRio.Mobile.Business.Services.Location.Client.ILocationSearchServiceApi
        {
            public global::System.Net.Http.HttpClient Client { get; }
            readonly IRequestBuilder requestBuilder;
            public RenveRioMobileBusinessServicesLocationClientILocationSearchServiceApi(global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            public async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.LocationSearch.Dto.LocationDataDto> GetLocationsByTypesAsync(double latitude, double longitude, string[] types)
            {
                var ______arguments = new object[] { latitude, longitude, types };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetLocationsByTypesAsync", ______typeParameters );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.LocationSearch.Dto.LocationDataDto>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
            
            public async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.LocationSearch.Dto.LocationDataDto> FindLocationsAsync(string[] types, double[] extent, int maxPois, int clusterDist, int aggLevel, string openAt, int lodLevel)
            {
                var ______arguments = new object[] { types, extent, maxPois, clusterDist, aggLevel, openAt, lodLevel };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("FindLocationsAsync", ______typeParameters0 );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.LocationSearch.Dto.LocationDataDto>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
        }
    }
}
#pragma warning restore
