// The rest of the checked-in Refit client for IHouseServiceApi
// (RenveRioMobileBusinessServicesHouseServiceIHouseServiceApi.g.cs holds its calls): the HTTP client,
// the request builder and the constructor through which Refit creates it.
#nullable disable
#pragma warning disable
namespace Refit.Implementation
{
    using System.Net.Http;

    internal static partial class Generated
    {
        partial class RenveRioMobileBusinessServicesHouseServiceIHouseServiceApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }

            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public RenveRioMobileBusinessServicesHouseServiceIHouseServiceApi(HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
        }
    }
}
#pragma warning restore
#nullable restore
