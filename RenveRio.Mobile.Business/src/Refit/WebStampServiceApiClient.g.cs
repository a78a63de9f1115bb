// The Refit client for IWebStampServiceApi, in the form Refit's generator writes it; no client of
// this interface is among the checked-in ones. Each call hands its arguments and parameter types to
// the request builder, which builds the request from the interface's attributes.
#nullable disable
#pragma warning disable
namespace Refit.Implementation
{
    using System;
    using System.Net.Http;
    using System.Threading.Tasks;

    static internal partial class Generated
    {
        [global::RenveRio.Mobile.BusinessRefitInternalGenerated.Preserve]
        partial class RenveRioMobileBusinessServicesWebStampIWebStampServiceApi : global::RenveRio.Mobile.Business.Services.WebStamp.IWebStampServiceApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }

            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public RenveRioMobileBusinessServicesWebStampIWebStampServiceApi(HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            static readonly Type[] ______typeParameters = new Type[] { typeof(global::RenveRio.Mobile.Business.Services.WebStamp.Dto.Order) };
            static readonly Type[] ______typeParameters1 = new Type[] { typeof(string) };

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.WebStamp.Dto.OrderResponse> CreateOrder(global::RenveRio.Mobile.Business.Services.WebStamp.Dto.Order order)
            {
                var arguments = new object[] { order };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateOrder", ______typeParameters);
                return await ((Task<global::RenveRio.Mobile.Business.Services.WebStamp.Dto.OrderResponse>)______func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.WebStamp.Dto.OrderResponse> GetOrder(string orderId)
            {
                var arguments = new object[] { orderId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetOrder", ______typeParameters1);
                return await ((Task<global::RenveRio.Mobile.Business.Services.WebStamp.Dto.OrderResponse>)______func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::System.Collections.Generic.IList<global::RenveRio.Mobile.Business.Services.WebStamp.Dto.PaymentMethod>> GetAvailablePaymentMethods()
            {
                var arguments = new object[] { };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAvailablePaymentMethods", global::System.Array.Empty<Type>());
                return await ((Task<global::System.Collections.Generic.IList<global::RenveRio.Mobile.Business.Services.WebStamp.Dto.PaymentMethod>>)______func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::System.Collections.Generic.IList<global::RenveRio.Mobile.Business.Services.WebStamp.Dto.Product>> GetAvailableProducts()
            {
                var arguments = new object[] { };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAvailableProducts", global::System.Array.Empty<Type>());
                return await ((Task<global::System.Collections.Generic.IList<global::RenveRio.Mobile.Business.Services.WebStamp.Dto.Product>>)______func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.WebStamp.Dto.WebStampUserType> GetUserType()
            {
                var arguments = new object[] { };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetUserType", global::System.Array.Empty<Type>());
                return await ((Task<global::RenveRio.Mobile.Business.Services.WebStamp.Dto.WebStampUserType>)______func(Client, arguments)).ConfigureAwait(false);
            }
        }
    }
}
#pragma warning restore
#nullable restore
