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
        class RenveRioMobileBusinessServicesHubIHubServiceApi : global::RenveRio.Mobile.Business.Services.Hub.IHubServiceApi
        {
            public global::System.Net.Http.HttpClient Client { get; }
            readonly IRequestBuilder requestBuilder;
            public RenveRioMobileBusinessServicesHubIHubServiceApi(global::System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            public async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.Hub.Dto.Alert.AlertResponse> GetAlerts(global::RenveRio.Mobile.Business.Services.Hub.Dto.Enum.AppPlatformType platformType, int appMajorVersion, int appMinorVersion, int appPatchVersion)
            {
                var ______arguments = new object[] { platformType, appMajorVersion, appMinorVersion, appPatchVersion };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAlerts", ______typeParameters );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.Hub.Dto.Alert.AlertResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
            
            async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.Hub.Dto.Alert.AlertResponse> global::RenveRio.Mobile.Business.Services.Hub.IHubServiceApi.GetAlerts(global::RenveRio.Mobile.Business.Services.Hub.Dto.Enum.AppPlatformType platformType, int appMajorVersion, int appMinorVersion, int appPatchVersion)
            {
                var ______arguments = new object[] { platformType, appMajorVersion, appMinorVersion, appPatchVersion };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAlerts", ______typeParameters5 );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.Hub.Dto.Alert.AlertResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
            
            public async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.Hub.Dto.Translation.TranslationResponse> GetTranslations(global::RenveRio.Mobile.Business.Services.Hub.Dto.Enum.AppPlatformType platformType, int appMajorVersion, int appMinorVersion, int appPatchVersion)
            {
                var ______arguments = new object[] { platformType, appMajorVersion, appMinorVersion, appPatchVersion };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetTranslations", ______typeParameters0 );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.Hub.Dto.Translation.TranslationResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
            
            async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.Hub.Dto.Translation.TranslationResponse> global::RenveRio.Mobile.Business.Services.Hub.IHubServiceApi.GetTranslations(global::RenveRio.Mobile.Business.Services.Hub.Dto.Enum.AppPlatformType platformType, int appMajorVersion, int appMinorVersion, int appPatchVersion)
            {
                var ______arguments = new object[] { platformType, appMajorVersion, appMinorVersion, appPatchVersion };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetTranslations", ______typeParameters6 );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.Hub.Dto.Translation.TranslationResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
            
            public async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.Hub.Dto.Diagnostic.NewDiagnosticReportResponse> CreateDiagnosticReport(global::RenveRio.Mobile.Business.Services.Hub.Dto.Diagnostic.NewDiagnosticReport diagnosticReport)
            {
                var ______arguments = new object[] { diagnosticReport };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateDiagnosticReport", ______typeParameters1 );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.Hub.Dto.Diagnostic.NewDiagnosticReportResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
            
            async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.Hub.Dto.Diagnostic.NewDiagnosticReportResponse> global::RenveRio.Mobile.Business.Services.Hub.IHubServiceApi.CreateDiagnosticReport(global::RenveRio.Mobile.Business.Services.Hub.Dto.Diagnostic.NewDiagnosticReport diagnosticReport)
            {
                var ______arguments = new object[] { diagnosticReport };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateDiagnosticReport", ______typeParameters7 );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.Hub.Dto.Diagnostic.NewDiagnosticReportResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
            
            public async global::System.Threading.Tasks.Task CreateDiagnosticAttachment(global::System.Guid caseId, global::RenveRio.Mobile.Business.Services.Hub.Dto.Diagnostic.NewDiagnosticAttachment diagnosticAttachment)
            {
                var ______arguments = new object[] { caseId, diagnosticAttachment };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateDiagnosticAttachment", ______typeParameters2 );
                await ((global::System.Threading.Tasks.Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }
            
            async global::System.Threading.Tasks.Task global::RenveRio.Mobile.Business.Services.Hub.IHubServiceApi.CreateDiagnosticAttachment(global::System.Guid caseId, global::RenveRio.Mobile.Business.Services.Hub.Dto.Diagnostic.NewDiagnosticAttachment diagnosticAttachment)
            {
                var ______arguments = new object[] { caseId, diagnosticAttachment };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateDiagnosticAttachment", ______typeParameters8 );
                await ((global::System.Threading.Tasks.Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }
            
            public async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.Hub.Dto.AppConfig.AppConfigResponse> GetAppConfig(global::System.Nullable<global::System.Guid> translationTag, global::RenveRio.Mobile.Business.Services.Hub.Dto.Enum.AppPlatformType platformType, int[] excludeVersions, int appMajorVersion, int appMinorVersion, int appPatchVersion)
            {
                var ______arguments = new object[] { translationTag, platformType, excludeVersions, appMajorVersion, appMinorVersion, appPatchVersion };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAppConfig", ______typeParameters3 );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.Hub.Dto.AppConfig.AppConfigResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
            
            async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.Hub.Dto.AppConfig.AppConfigResponse> global::RenveRio.Mobile.Business.Services.Hub.IHubServiceApi.GetAppConfig(global::System.Nullable<global::System.Guid> translationTag, global::RenveRio.Mobile.Business.Services.Hub.Dto.Enum.AppPlatformType platformType, int[] excludeVersions, int appMajorVersion, int appMinorVersion, int appPatchVersion)
            {
                var ______arguments = new object[] { translationTag, platformType, excludeVersions, appMajorVersion, appMinorVersion, appPatchVersion };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAppConfig", ______typeParameters9 );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.Hub.Dto.AppConfig.AppConfigResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
            
            public async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.Hub.Dto.PickPost.PickPostCustomerProfile> GetPickPostCustomerProfile()
            {
                var ______arguments = new object[] { };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPickPostCustomerProfile", new global::System.Type[] { } );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.Hub.Dto.PickPost.PickPostCustomerProfile>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
            
            async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.Hub.Dto.PickPost.PickPostCustomerProfile> global::RenveRio.Mobile.Business.Services.Hub.IHubServiceApi.GetPickPostCustomerProfile()
            {
                var ______arguments = new object[] { };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPickPostCustomerProfile", new global::System.Type[] { } );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.Hub.Dto.PickPost.PickPostCustomerProfile>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
            
            public async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.Hub.Dto.PickPost.PickPostCustomerProfile> PutPickPostCustomerProfile(global::RenveRio.Mobile.Business.Services.Hub.Dto.PickPost.PickPostCustomerProfile customerProfile)
            {
                var ______arguments = new object[] { customerProfile };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("PutPickPostCustomerProfile", ______typeParameters4 );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.Hub.Dto.PickPost.PickPostCustomerProfile>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
            
            async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.Hub.Dto.PickPost.PickPostCustomerProfile> global::RenveRio.Mobile.Business.Services.Hub.IHubServiceApi.PutPickPostCustomerProfile(global::RenveRio.Mobile.Business.Services.Hub.Dto.PickPost.PickPostCustomerProfile customerProfile)
            {
                var ______arguments = new object[] { customerProfile };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("PutPickPostCustomerProfile", ______typeParameters10 );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.Hub.Dto.PickPost.PickPostCustomerProfile>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
            
            static readonly global::System.Type[] ______typeParameters = new global::System.Type[] { typeof(global::RenveRio.Mobile.Business.Services.Hub.Dto.Enum.AppPlatformType), typeof(int), typeof(int), typeof(int) };
            static readonly global::System.Type[] ______typeParameters0 = new global::System.Type[] { typeof(global::RenveRio.Mobile.Business.Services.Hub.Dto.Enum.AppPlatformType), typeof(int), typeof(int), typeof(int) };
            static readonly global::System.Type[] ______typeParameters1 = new global::System.Type[] { typeof(global::RenveRio.Mobile.Business.Services.Hub.Dto.Diagnostic.NewDiagnosticReport) };
            static readonly global::System.Type[] ______typeParameters2 = new global::System.Type[] { typeof(global::System.Guid), typeof(global::RenveRio.Mobile.Business.Services.Hub.Dto.Diagnostic.NewDiagnosticAttachment) };
            static readonly global::System.Type[] ______typeParameters3 = new global::System.Type[] { typeof(global::System.Nullable<global::System.Guid>), typeof(global::RenveRio.Mobile.Business.Services.Hub.Dto.Enum.AppPlatformType), typeof(int[]), typeof(int), typeof(int), typeof(int) };
            static readonly global::System.Type[] ______typeParameters4 = new global::System.Type[] { typeof(global::RenveRio.Mobile.Business.Services.Hub.Dto.PickPost.PickPostCustomerProfile) };
            static readonly global::System.Type[] ______typeParameters5 = new global::System.Type[] { typeof(global::RenveRio.Mobile.Business.Services.Hub.Dto.Enum.AppPlatformType), typeof(int), typeof(int), typeof(int) };
            static readonly global::System.Type[] ______typeParameters6 = new global::System.Type[] { typeof(global::RenveRio.Mobile.Business.Services.Hub.Dto.Enum.AppPlatformType), typeof(int), typeof(int), typeof(int) };
            static readonly global::System.Type[] ______typeParameters7 = new global::System.Type[] { typeof(global::RenveRio.Mobile.Business.Services.Hub.Dto.Diagnostic.NewDiagnosticReport) };
            static readonly global::System.Type[] ______typeParameters8 = new global::System.Type[] { typeof(global::System.Guid), typeof(global::RenveRio.Mobile.Business.Services.Hub.Dto.Diagnostic.NewDiagnosticAttachment) };
            static readonly global::System.Type[] ______typeParameters9 = new global::System.Type[] { typeof(global::System.Nullable<global::System.Guid>), typeof(global::RenveRio.Mobile.Business.Services.Hub.Dto.Enum.AppPlatformType), typeof(int[]), typeof(int), typeof(int), typeof(int) };
            static readonly global::System.Type[] ______typeParameters10 = new global::System.Type[] { typeof(global::RenveRio.Mobile.Business.Services.Hub.Dto.PickPost.PickPostCustomerProfile) };
        }
    }
}
#pragma warning restore
