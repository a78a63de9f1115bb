// The rest of the checked-in Refit client for IScannerTargetDataServiceApi (refit.2.g.cs holds
// GetTargets and GetActions): the image database call and the parameter type lists of all calls, in
// the form Refit's generator writes them.
#nullable disable
#pragma warning disable
namespace Refit.Implementation
{
    using System;
    using System.Net.Http;
    using System.Threading.Tasks;

    static internal partial class Generated
    {
        partial class RenveRioMobileBusinessServicesScannerTargetDataServiceIScannerTargetDataServiceApi
        {
            static readonly Type[] ______typeParameters = new Type[] { typeof(global::RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto.Enum.AppPlatformType), typeof(int?) };
            static readonly Type[] ______typeParameters0 = new Type[] { typeof(global::System.Guid), typeof(global::RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto.Enum.AppPlatformType) };

            /// <inheritdoc />
            public async Task<global::System.Net.Http.HttpContent> GetAndroidImageDB()
            {
                var arguments = new object[] { };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAndroidImageDB", global::System.Array.Empty<Type>());
                return await ((Task<global::System.Net.Http.HttpContent>)______func(Client, arguments)).ConfigureAwait(false);
            }
        }
    }
}
#pragma warning restore
#nullable restore
