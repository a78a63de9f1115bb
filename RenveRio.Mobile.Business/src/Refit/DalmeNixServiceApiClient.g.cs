// The rest of the checked-in Refit client for IDalmeNixServiceApi (Implementation.g.cs holds its
// parameter type lists, Refit.g.cs its calls): the HTTP client, the request builder and the constructor
// through which Refit creates it.
#nullable disable
#pragma warning disable
namespace Refit.Implementation
{
    using System.Net.Http;

    internal static partial class Generated
    {
        partial class RenveRioMobileBusinessServicesDalmeNixIDalmeNixServiceApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }

            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public RenveRioMobileBusinessServicesDalmeNixIDalmeNixServiceApi(HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
        }
    }
}
#pragma warning restore
#nullable restore
