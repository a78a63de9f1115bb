// The rest of the checked-in Refit client for IMailpieceTrackingServiceApi
// (ApiImplmentationGenerated.cs holds its calls): the parameter type lists of the calls, in the form
// Refit's generator writes them. Each list names the parameter types of its method in declaration
// order; the explicit interface members reuse the lists of the public members of the same name.
#nullable disable
#pragma warning disable
namespace Refit.Implementation
{
    using System;

    internal static partial class Generated
    {
        partial class RenveRioMobileBusinessServicesMailpieceServiceMailpieceTrackingIMailpieceTrackingServiceApi
        {
            static readonly Type[] ______typeParameters = new Type[] { typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>), typeof(int), typeof(int), typeof(global::System.String), typeof(global::System.Threading.CancellationToken) };
            static readonly Type[] ______typeParameters0 = new Type[] { typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>), typeof(int), typeof(int) };
            static readonly Type[] ______typeParameters1 = new Type[] { typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>), typeof(global::System.String) };
            static readonly Type[] ______typeParameters2 = new Type[] { typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>), typeof(global::System.String), typeof(global::System.String) };
            static readonly Type[] ______typeParameters3 = new Type[] { typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>), typeof(global::System.String), typeof(global::System.String) };
            static readonly Type[] ______typeParameters4 = new Type[] { typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>), typeof(global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto.MailpieceIdList) };
            static readonly Type[] ______typeParameters5 = new Type[] { typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>), typeof(global::System.String), typeof(global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.MailpieceDescriptionPayload) };
            static readonly Type[] ______typeParameters6 = new Type[] { typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>), typeof(global::System.String) };
            static readonly Type[] ______typeParameters7 = new Type[] { typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>), typeof(global::System.String), typeof(global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.MailpieceDescriptionPayload) };
            static readonly Type[] ______typeParameters8 = new Type[] { typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>), typeof(global::System.String) };
            static readonly Type[] ______typeParameters9 = new Type[] { typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>), typeof(global::System.String) };
            static readonly Type[] ______typeParameters10 = new Type[] { typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>), typeof(global::System.String) };
            static readonly Type[] ______typeParameters11 = new Type[] { typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>), typeof(global::System.String) };
            static readonly Type[] ______typeParameters12 = new Type[] { typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>), typeof(global::System.String) };
            static readonly Type[] ______typeParameters13 = new Type[] { typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>), typeof(global::System.String) };
            static readonly Type[] ______typeParameters14 = new Type[] { typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>), typeof(global::System.String) };
            static readonly Type[] ______typeParameters15 = new Type[] { typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>), typeof(int), typeof(int), typeof(global::System.String), typeof(global::System.Threading.CancellationToken) };
            static readonly Type[] ______typeParameters16 = new Type[] { typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>), typeof(int), typeof(int) };
            static readonly Type[] ______typeParameters17 = new Type[] { typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>), typeof(global::System.String) };
            static readonly Type[] ______typeParameters18 = new Type[] { typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>), typeof(global::System.String), typeof(global::System.String) };
            static readonly Type[] ______typeParameters19 = new Type[] { typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>), typeof(global::System.String), typeof(global::System.String) };
        }
    }
}
#pragma warning restore
#nullable restore
