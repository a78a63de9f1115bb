// The Refit client for IMCSServiceApi, in the form Refit's generator writes it; no client of this
// interface is among the checked-in ones. Each call hands its arguments and parameter types to the
// request builder, which builds the request from the interface's attributes.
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
        partial class RenveRioMobileBusinessServicesMcsIMCSServiceApi : global::RenveRio.Mobile.Business.Services.Mcs.IMCSServiceApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }

            readonly global::Refit.IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public RenveRioMobileBusinessServicesMcsIMCSServiceApi(HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            static readonly Type[] ______typeParameters = new Type[] { typeof(int?), typeof(int?), typeof(string), typeof(string), typeof(global::RenveRio.Mobile.Business.Services.Mcs.Dto.Enum.ValidityStatus?), typeof(global::RenveRio.Mobile.Business.Services.Mcs.Dto.Enum.Filter?), typeof(global::RenveRio.Mobile.Business.Services.Mcs.Dto.Enum.Filter?), typeof(global::System.Threading.CancellationToken?) };
            static readonly Type[] ______typeParameters1 = new Type[] { typeof(string), typeof(global::RenveRio.Mobile.Business.Services.Mcs.Dto.Enum.DocumentType?), typeof(global::RenveRio.Mobile.Business.Services.Mcs.Dto.Enum.LayoutType?), typeof(global::RenveRio.Mobile.Business.Services.Mcs.Dto.Enum.FileFormatType?), typeof(int?), typeof(double?), typeof(int?), typeof(int?), typeof(int?), typeof(int?), typeof(int?), typeof(int?) };

            /// <inheritdoc />
            public async Task<global::System.Collections.Generic.IEnumerable<global::RenveRio.Mobile.Business.Services.Mcs.Dto.MailpieceData>> GetMailpieces(int? pageSize, int? pageNumber, string handoverCode, string mailpieceId, global::RenveRio.Mobile.Business.Services.Mcs.Dto.Enum.ValidityStatus? validityStatus, global::RenveRio.Mobile.Business.Services.Mcs.Dto.Enum.Filter? filterIn, global::RenveRio.Mobile.Business.Services.Mcs.Dto.Enum.Filter? filterNotIn, global::System.Threading.CancellationToken? cancellationToken)
            {
                var arguments = new object[] { pageSize, pageNumber, handoverCode, mailpieceId, validityStatus, filterIn, filterNotIn, cancellationToken };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMailpieces", ______typeParameters);
                return await ((Task<global::System.Collections.Generic.IEnumerable<global::RenveRio.Mobile.Business.Services.Mcs.Dto.MailpieceData>>)______func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::System.Net.Http.HttpContent> Download(string handoverCode, global::RenveRio.Mobile.Business.Services.Mcs.Dto.Enum.DocumentType? document, global::RenveRio.Mobile.Business.Services.Mcs.Dto.Enum.LayoutType? layout, global::RenveRio.Mobile.Business.Services.Mcs.Dto.Enum.FileFormatType? fileFormat, int? resolution, double? rotation, int? labelWidth, int? labelHeight, int? marginTop, int? marginBottom, int? marginLeft, int? marginRight)
            {
                var arguments = new object[] { handoverCode, document, layout, fileFormat, resolution, rotation, labelWidth, labelHeight, marginTop, marginBottom, marginLeft, marginRight };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Download", ______typeParameters1);
                return await ((Task<global::System.Net.Http.HttpContent>)______func(Client, arguments)).ConfigureAwait(false);
            }
        }
    }
}
#pragma warning restore
#nullable restore
