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
        class RenveRioMobileBusinessServicesLiveTrackingIAkzLiveTrackingApi : global::RenveRio.Mobile.Business.Services.LiveTracking.IAkzLiveTrackingApi
        {
            public global::System.Net.Http.HttpClient Client { get; }
            readonly IRequestBuilder requestBuilder;
            public RenveRioMobileBusinessServicesLiveTrackingIAkzLiveTrackingApi(global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            public async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.LiveTracking.Dto.MailpieceStatus> GetMailpieceStatus(string mailpieceId)
            {
                var ______arguments = new object[] { mailpieceId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMailpieceStatus", ______typeParameters );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.LiveTracking.Dto.MailpieceStatus>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
            
            async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.LiveTracking.Dto.MailpieceStatus> global::RenveRio.Mobile.Business.Services.LiveTracking.IAkzLiveTrackingApi.GetMailpieceStatus(string mailpieceId)
            {
                var ______arguments = new object[] { mailpieceId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMailpieceStatus", ______typeParameters0 );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.LiveTracking.Dto.MailpieceStatus>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
            
            static readonly global::System.Type[] ______typeParameters = new global::System.Type[] { typeof(string) };
            static readonly global::System.Type[] ______typeParameters0 = new global::System.Type[] { typeof(string) };
        }
    }
}
#pragma warning restore
