// The rest of the checked-in Refit client for IDamageCaseServiceApi (Generated.cs holds the report
// calls): the document, shipment, evaluation, contact and goods calls and the parameter type lists of
// all calls, in the form Refit's generator writes them. Each type list names the parameter types of
// its method in declaration order.
#nullable disable
#pragma warning disable
namespace Refit.Implementation
{
    using System;
    using System.Net.Http;
    using System.Threading.Tasks;

    static internal partial class Generated
    {
        partial class RenveRioMobileBusinessServicesDamageCaseIDamageCaseServiceApi
        {
            static readonly Type[] ______typeParameters = new Type[] { typeof(global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Request.ReportPrerequisiteRequest) };
            static readonly Type[] ______typeParameters0 = new Type[] { typeof(global::System.Guid) };
            static readonly Type[] ______typeParameters1 = new Type[] { typeof(global::System.Guid), typeof(global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Request.ReportAmendRequest) };
            static readonly Type[] ______typeParameters2 = new Type[] { typeof(global::System.Guid) };
            static readonly Type[] ______typeParameters3 = new Type[] { typeof(global::System.Guid) };
            static readonly Type[] ______typeParameters4 = new Type[] { typeof(global::System.Guid), typeof(global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Request.DocumentRequest) };
            static readonly Type[] ______typeParameters5 = new Type[] { typeof(global::System.Guid), typeof(long) };
            static readonly Type[] ______typeParameters6 = new Type[] { typeof(global::System.Guid), typeof(long) };
            static readonly Type[] ______typeParameters7 = new Type[] { typeof(global::System.Guid), typeof(global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum.FileType[]) };
            static readonly Type[] ______typeParameters8 = new Type[] { typeof(global::System.Guid), typeof(global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Request.ShipmentRequest) };
            static readonly Type[] ______typeParameters9 = new Type[] { typeof(string) };
            static readonly Type[] ______typeParameters10 = new Type[] { typeof(global::System.Guid) };
            static readonly Type[] ______typeParameters11 = new Type[] { typeof(global::System.Guid), typeof(global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Request.EvaluationRequest) };
            static readonly Type[] ______typeParameters12 = new Type[] { typeof(global::System.Guid) };
            static readonly Type[] ______typeParameters13 = new Type[] { typeof(global::System.Guid), typeof(long) };
            static readonly Type[] ______typeParameters14 = new Type[] { typeof(global::System.Guid), typeof(global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Request.ContactRequest) };
            static readonly Type[] ______typeParameters15 = new Type[] { typeof(global::System.Guid) };
            static readonly Type[] ______typeParameters16 = new Type[] { typeof(global::System.Guid), typeof(global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Request.GoodsRequest) };

            /// <inheritdoc />
            public async Task DeleteDocument(global::System.Guid flowId, long id)
            {
                var arguments = new object[] { flowId, id };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeleteDocument", ______typeParameters5);
                await ((Task)______func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.DocumentResponse> GetDocumentById(global::System.Guid flowId, long id)
            {
                var arguments = new object[] { flowId, id };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetDocumentById", ______typeParameters6);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.DocumentResponse>)______func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.DocumentListResponse> GetDocuments(global::System.Guid flowId, global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum.FileType[] fileTypes)
            {
                var arguments = new object[] { flowId, fileTypes };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetDocuments", ______typeParameters7);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.DocumentListResponse>)______func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.ShipmentResponse> UpdateShipment(global::System.Guid flowId, global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Request.ShipmentRequest request)
            {
                var arguments = new object[] { flowId, request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateShipment", ______typeParameters8);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.ShipmentResponse>)______func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.MailpieceIdInformationResponse> GetMailpieceIdInformation(string mailpieceId)
            {
                var arguments = new object[] { mailpieceId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMailpieceIdInformation", ______typeParameters9);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.MailpieceIdInformationResponse>)______func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::Refit.IApiResponse<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.EvaluationResponse>> GetEvaluation(global::System.Guid flowId)
            {
                var arguments = new object[] { flowId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetEvaluation", ______typeParameters10);
                return await ((Task<global::Refit.IApiResponse<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.EvaluationResponse>>)______func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.EvaluationResponse> CreateOrUpdateEvaluation(global::System.Guid flowId, global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Request.EvaluationRequest request)
            {
                var arguments = new object[] { flowId, request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateEvaluation", ______typeParameters11);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.EvaluationResponse>)______func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.ContactListResponse> GetContacts(global::System.Guid flowId)
            {
                var arguments = new object[] { flowId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetContacts", ______typeParameters12);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.ContactListResponse>)______func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.ContactResponse> GetContactById(global::System.Guid flowId, long id)
            {
                var arguments = new object[] { flowId, id };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetContactById", ______typeParameters13);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.ContactResponse>)______func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.ContactResponse> CreateOrUpdateContact(global::System.Guid flowId, global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Request.ContactRequest request)
            {
                var arguments = new object[] { flowId, request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateContact", ______typeParameters14);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.ContactResponse>)______func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.GoodsListResponse> GetGoods(global::System.Guid flowId)
            {
                var arguments = new object[] { flowId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetGoods", ______typeParameters15);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.GoodsListResponse>)______func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.GoodsResponse> CreateOrUpdateGoods(global::System.Guid flowId, global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Request.GoodsRequest request)
            {
                var arguments = new object[] { flowId, request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateOrUpdateGoods", ______typeParameters16);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.GoodsResponse>)______func(Client, arguments)).ConfigureAwait(false);
            }
        }
    }
}
#pragma warning restore
#nullable restore
