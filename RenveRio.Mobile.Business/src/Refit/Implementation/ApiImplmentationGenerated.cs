#pragma warning disable
namespace Refit.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;
    using RenveRio.Mobile.BusinessRefitInternalGenerated;
    /// <inheritdoc />
    internal static partial class Generated
    {
        /// <inheritdoc />
        partial class RenveRioMobileBusinessServicesLocationClientILocationSearchServiceApi : global::RenveRio.Mobile.Business.Services.Location.Client.ILocationSearchServiceApi
        {
            /// <summary>
            /// Parameter-type list for the single-string GetLocationDetailsAsync overload. Two
            /// overloads share that name, so the builder tells them apart by this list:
            /// [typeof(string)] selects this one and [typeof(string[])] selects the other. Because
            /// it is static readonly, every call and every instance shares one array, so its
            /// contents must never be changed.
            /// </summary>
            private static readonly Type[] ______typeParameters1 = new Type[]
            {
                typeof(string),
            };

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.LocationSearch.Dto.LocationDto> GetLocationDetailsAsync(string id)
            {
                // Arguments are matched to the type list by position: index 0 holds id, pairing
                // with typeof(string) at index 0. Reordering either array would bind values to the
                // wrong parameters.
                var arguments = new object[] { id };
                // The builder finds the interface method whose name and parameter types match. It
                // returns a function that takes an HttpClient and the argument array, builds and
                // sends the request, and hands back a task typed only as object.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetLocationDetailsAsync", ______typeParameters1 );
                // The object is cast to the exact Task type the interface declares, so a
                // mismatched task type throws InvalidCastException here. ConfigureAwait(false)
                // lets the continuation run without returning to a captured context such as the UI
                // thread.
                var result = await ((Task<global::RenveRio.Mobile.Business.Services.LocationSearch.Dto.LocationDto>)func(Client, arguments)).ConfigureAwait(false);
                // The deserialized value is returned unchanged, with no checks or mapping in
                // between.
                return result;
            }

            /// <summary>
            /// Type list for the string[] overload. Its single array entry keeps the builder from
            /// resolving to the string overload, which has the same name.
            /// </summary>
            private static readonly Type[] ______typeParameters2 = new Type[]
            {
                typeof(string[]),
            };

            /// <inheritdoc />
            public async Task<IEnumerable<global::RenveRio.Mobile.Business.Services.LocationSearch.Dto.LocationDto>> GetLocationDetailsAsync(string[] ids)
            {
                // The whole ids array goes in as one element, so arguments always has length 1.
                // Three ids are not spread into three arguments; they travel together as one
                // string[] value.
                var arguments = new object[] { ids };
                // The same method name as the single-id overload resolves differently only because
                // the type array differs.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetLocationDetailsAsync", ______typeParameters2 );
                var result = await ((Task<IEnumerable<global::RenveRio.Mobile.Business.Services.LocationSearch.Dto.LocationDto>>)func(Client, arguments)).ConfigureAwait(false);
                return result;
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.LocationSearch.Dto.TagDataDto> GetTagsAsync()
            {
                // A parameterless operation pairs an empty argument array with an empty type list.
                // Both must be empty for the positional match to line up.
                var arguments = new object[] {  };
                // Array.Empty returns a shared zero-length array, so no type list is allocated per
                // call. Matching on an empty list picks only the GetTagsAsync overload that has no
                // parameters.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetTagsAsync", global::System.Array.Empty<global::System.Type>() );
                var result = await ((Task<global::RenveRio.Mobile.Business.Services.LocationSearch.Dto.TagDataDto>)func(Client, arguments)).ConfigureAwait(false);
                return result;
            }

            /// <summary>
            /// Three entries, string then string[] then int, line up with searchTerm, types and
            /// limit in that order.
            /// </summary>
            private static readonly Type[] ______typeParameters3 = new Type[]
            {
                typeof(string),
                typeof(string[]),
                typeof(int),
            };

            /// <inheritdoc />
            public async Task<IEnumerable<global::RenveRio.Mobile.Business.Services.LocationSearch.Dto.SearchResultDto>> GetSearchResultsAsync(string searchTerm, string[] types, int limit)
            {
                // limit is boxed when it is stored in the object array, and the builder reads it
                // back by position. For a limit of 10, arguments[2] holds a boxed 10 and is
                // matched against typeof(int) at index 2.
                var arguments = new object[] { searchTerm, types, limit };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetSearchResultsAsync", ______typeParameters3 );
                // The server's answer arrives as an IEnumerable of search results, cast from the
                // builder's untyped task.
                var result = await ((Task<IEnumerable<global::RenveRio.Mobile.Business.Services.LocationSearch.Dto.SearchResultDto>>)func(Client, arguments)).ConfigureAwait(false);
                return result;
            }

            private static readonly Type[] ______typeParameters = new Type[]
            {
                typeof(double),
                typeof(double),
                typeof(string[]),
            };

            /// <summary>
            /// Type list for GetLocationsByTypesAsync: two doubles followed by a string array.
            /// </summary>
            private static readonly Type[] ______typeParameters4 = new Type[]
            {
                typeof(double),
                typeof(double),
                typeof(string[]),
            };

            /// <inheritdoc />
            async Task<global::RenveRio.Mobile.Business.Services.LocationSearch.Dto.LocationDataDto> global::RenveRio.Mobile.Business.Services.Location.Client.ILocationSearchServiceApi.GetLocationsByTypesAsync(double latitude, double longitude, string[] types)
            {
                // This explicit interface implementation is the only GetLocationsByTypesAsync in
                // the class, so it is reachable only through an ILocationSearchServiceApi
                // reference. Both coordinates are doubles, so swapping latitude and longitude
                // would still match the type list, and the builder could not catch it. Order here
                // is the only safeguard.
                var arguments = new object[] { latitude, longitude, types };
                // The name plus the three-entry type list picks the interface method, and the
                // argument array supplies values in the same order.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetLocationsByTypesAsync", ______typeParameters4 );
                // The result is a LocationDataDto, cast from the task the request function
                // returns.
                var result = await ((Task<global::RenveRio.Mobile.Business.Services.LocationSearch.Dto.LocationDataDto>)func(Client, arguments)).ConfigureAwait(false);
                return result;
            }

            private static readonly Type[] ______typeParameters0 = new Type[]
            {
                typeof(string[]),
                typeof(double[]),
                typeof(int),
                typeof(int),
                typeof(int),
                typeof(string),
                typeof(int),
            };

            /// <summary>
            /// Seven parameter types, four of them int. The type list alone cannot tell maxPois,
            /// clusterDist, aggLevel and lodLevel apart; only their positions do.
            /// </summary>
            private static readonly Type[] ______typeParameters5 = new Type[]
            {
                typeof(string[]),
                typeof(double[]),
                typeof(int),
                typeof(int),
                typeof(int),
                typeof(string),
                typeof(int),
            };

            /// <inheritdoc />
            async Task<global::RenveRio.Mobile.Business.Services.LocationSearch.Dto.LocationDataDto> global::RenveRio.Mobile.Business.Services.Location.Client.ILocationSearchServiceApi.FindLocationsAsync(string[] types, double[] extent, int maxPois, int clusterDist, int aggLevel, string openAt, int lodLevel)
            {
                // Example: maxPois 50, clusterDist 40, aggLevel 2, openAt at index 5 and lodLevel
                // 3 land at indices 2, 3, 4, 5 and 6. extent, a double array, sits at index 1
                // right after types.
                var arguments = new object[] { types, extent, maxPois, clusterDist, aggLevel, openAt, lodLevel };
                // The seven-entry list must stay aligned with the seven values above. One missing
                // or extra entry shifts every later parameter.
                var func = requestBuilder.BuildRestResultFuncForMethod("FindLocationsAsync", ______typeParameters5 );
                // Like the other calls, this awaits without capturing the context and casts to the
                // interface's declared task type.
                var result = await ((Task<global::RenveRio.Mobile.Business.Services.LocationSearch.Dto.LocationDataDto>)func(Client, arguments)).ConfigureAwait(false);
                return result;
            }

            /// <summary>
            /// Type list for the explicit single-string GetLocationDetailsAsync. It holds the same
            /// single entry as the list used by the public overload.
            /// </summary>
            private static readonly Type[] ______typeParameters6 = new Type[]
            {
                typeof(string),
            };

            /// <inheritdoc />
            async Task<global::RenveRio.Mobile.Business.Services.LocationSearch.Dto.LocationDto> global::RenveRio.Mobile.Business.Services.Location.Client.ILocationSearchServiceApi.GetLocationDetailsAsync(string id)
            {
                // Calls made through the interface reach this method rather than the public
                // overload above; calls made on the class type reach the public one. Both pass the
                // same name and an equal type list, so both resolve to the same interface method.
                var arguments = new object[] { id };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetLocationDetailsAsync", ______typeParameters6 );
                var result = await ((Task<global::RenveRio.Mobile.Business.Services.LocationSearch.Dto.LocationDto>)func(Client, arguments)).ConfigureAwait(false);
                return result;
            }

            /// <summary>
            /// Single string[] entry for the explicit array overload, kept separate from the
            /// single-string list.
            /// </summary>
            private static readonly Type[] ______typeParameters7 = new Type[]
            {
                typeof(string[]),
            };

            /// <inheritdoc />
            async Task<IEnumerable<global::RenveRio.Mobile.Business.Services.LocationSearch.Dto.LocationDto>> global::RenveRio.Mobile.Business.Services.Location.Client.ILocationSearchServiceApi.GetLocationDetailsAsync(string[] ids)
            {
                // As in the public version, the ids array is one element, not spread out.
                var arguments = new object[] { ids };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetLocationDetailsAsync", ______typeParameters7 );
                // The result is cast to Task of IEnumerable of LocationDto, the declared return
                // type of the array overload.
                var result = await ((Task<IEnumerable<global::RenveRio.Mobile.Business.Services.LocationSearch.Dto.LocationDto>>)func(Client, arguments)).ConfigureAwait(false);
                return result;
            }

            /// <inheritdoc />
            async Task<global::RenveRio.Mobile.Business.Services.LocationSearch.Dto.TagDataDto> global::RenveRio.Mobile.Business.Services.Location.Client.ILocationSearchServiceApi.GetTagsAsync()
            {
                // No parameters, so the argument array is empty to match the empty type list on
                // the next line.
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetTagsAsync", global::System.Array.Empty<global::System.Type>() );
                // Interface callers of GetTagsAsync land here and receive a TagDataDto.
                var result = await ((Task<global::RenveRio.Mobile.Business.Services.LocationSearch.Dto.TagDataDto>)func(Client, arguments)).ConfigureAwait(false);
                return result;
            }

            /// <summary>
            /// Entries match searchTerm, types and limit for the explicit search implementation.
            /// </summary>
            private static readonly Type[] ______typeParameters8 = new Type[]
            {
                typeof(string),
                typeof(string[]),
                typeof(int),
            };

            /// <inheritdoc />
            async Task<IEnumerable<global::RenveRio.Mobile.Business.Services.LocationSearch.Dto.SearchResultDto>> global::RenveRio.Mobile.Business.Services.Location.Client.ILocationSearchServiceApi.GetSearchResultsAsync(string searchTerm, string[] types, int limit)
            {
                // Example: a limit of 25 ends up boxed at arguments[2], matched to typeof(int).
                var arguments = new object[] { searchTerm, types, limit };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetSearchResultsAsync", ______typeParameters8 );
                // The result is the same sequence type as the public search method, reached
                // through the interface instead.
                var result = await ((Task<IEnumerable<global::RenveRio.Mobile.Business.Services.LocationSearch.Dto.SearchResultDto>>)func(Client, arguments)).ConfigureAwait(false);
                return result;
            }
        }
    }
}
namespace Refit.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;
    using RenveRio.Mobile.BusinessRefitInternalGenerated;
    /// <inheritdoc />
    internal static partial class Generated
    {
        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class RenveRioMobileBusinessServicesMailpieceOrderIMailpieceOrderServiceApi : global::RenveRio.Mobile.Business.Services.MailpieceOrder.IMailpieceOrderServiceApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Shared by every method of the instance to resolve request functions. readonly keeps
            /// the constructor's assignment for the instance's whole lifetime.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Nothing here checks for null. A null builder would surface as a
            /// NullReferenceException at the first call, and a null client would simply be handed
            /// on to each request function.
            /// </summary>
            public RenveRioMobileBusinessServicesMailpieceOrderIMailpieceOrderServiceApi(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Stored once and passed to every request function, so all calls go through this
                // one HttpClient and its configuration.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <summary>
            /// Type list for the public GetTrackingListMailpieces: a string-to-string dictionary, a
            /// string key and a CustomsSmartOrder, in that order.
            /// </summary>
            private static readonly Type[] ______typeParameters = new Type[]
            {
                typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>),
                typeof(global::System.String),
                typeof(global::RenveRio.Mobile.Business.Services.MailpieceOrder.dto.CustomsSmartOrder),
            };

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.MailpieceOrder.dto.OrderPaymentInformation> GetTrackingListMailpieces(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> headers, global::System.String mailpieceKey, global::RenveRio.Mobile.Business.Services.MailpieceOrder.dto.CustomsSmartOrder order)
            {
                // The headers dictionary travels positionally like any other argument. How it is
                // applied to the request is decided by the builder from the interface method's
                // declaration.
                var arguments = new object[] { headers, mailpieceKey, order };
                // The name plus the three-entry type list resolves the interface method.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetTrackingListMailpieces", ______typeParameters );
                // The awaited value is cast to OrderPaymentInformation, the type the signature
                // declares.
                var result = await ((Task<global::RenveRio.Mobile.Business.Services.MailpieceOrder.dto.OrderPaymentInformation>)func(Client, arguments)).ConfigureAwait(false);
                return result;
            }

            /// <summary>
            /// Type list for the explicit implementation. Its entries equal those of the public
            /// method's list.
            /// </summary>
            private static readonly Type[] ______typeParameters0 = new Type[]
            {
                typeof(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String>),
                typeof(global::System.String),
                typeof(global::RenveRio.Mobile.Business.Services.MailpieceOrder.dto.CustomsSmartOrder),
            };

            /// <inheritdoc />
            async Task<global::RenveRio.Mobile.Business.Services.MailpieceOrder.dto.OrderPaymentInformation> global::RenveRio.Mobile.Business.Services.MailpieceOrder.IMailpieceOrderServiceApi.GetTrackingListMailpieces(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> headers, global::System.String mailpieceKey, global::RenveRio.Mobile.Business.Services.MailpieceOrder.dto.CustomsSmartOrder order)
            {
                // Calls made through IMailpieceOrderServiceApi reach this method. It packs the
                // same three values in the same order as the public one.
                var arguments = new object[] { headers, mailpieceKey, order };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetTrackingListMailpieces", ______typeParameters0 );
                // Cast and await work exactly as in the public method above.
                var result = await ((Task<global::RenveRio.Mobile.Business.Services.MailpieceOrder.dto.OrderPaymentInformation>)func(Client, arguments)).ConfigureAwait(false);
                return result;
            }
        }
    }
}

namespace Refit.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Net.Http;
    using System.Threading;
    using System.Threading.Tasks;
    using RenveRio.Mobile.BusinessRefitInternalGenerated;
    /// <inheritdoc />
    internal static partial class Generated
    {
        /// <inheritdoc />
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        partial class RenveRioMobileBusinessServicesMailpieceServiceMailpieceTrackingIMailpieceTrackingServiceApi : global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.IMailpieceTrackingServiceApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Builder reference shared by all tracking calls and fixed after construction.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <summary>
            /// Takes the same pair as the other clients: an HttpClient for sending and a builder
            /// for resolving request functions. Neither is null-checked.
            /// </summary>
            public RenveRioMobileBusinessServicesMailpieceServiceMailpieceTrackingIMailpieceTrackingServiceApi(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Every method below passes this property into its request function, so they all
                // share one HttpClient.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public async Task<IApiResponse<global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto.MailpiecesCompactResponse>> GetTrackingListMailpieces(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> headers, int limit, int offset, global::System.String mailpieceId, CancellationToken cancellationToken)
            {
                // cancellationToken travels in the argument array. Refit treats a
                // CancellationToken parameter as the token for the send, not as request data, so
                // it is not part of the HTTP message.
                var arguments = new object[] { headers, limit, offset, mailpieceId, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetTrackingListMailpieces", ______typeParameters );
                // The result is an IApiResponse, which carries the status and content. Refit
                // reports non-success status codes inside it instead of throwing, so callers must
                // inspect it.
                var result = await ((Task<IApiResponse<global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto.MailpiecesCompactResponse>>)func(Client, arguments)).ConfigureAwait(false);
                return result;
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto.MailpiecesCompactResponse> GetCompactMailpieces(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> headers, int limit, int offset)
            {
                // limit and offset are both int, so only their order, limit first, tells the
                // builder which is which.
                var arguments = new object[] { headers, limit, offset };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCompactMailpieces", ______typeParameters0 );
                // The response is deserialized straight into a MailpiecesCompactResponse, without
                // an IApiResponse wrapper.
                var result = await ((Task<global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto.MailpiecesCompactResponse>)func(Client, arguments)).ConfigureAwait(false);
                return result;
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto.MailpieceCompactDetail> GetCompactMailpieceDetail(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> headers, global::System.String mailpieceKey)
            {
                // Two arguments: the headers dictionary, then the key naming the mailpiece.
                var arguments = new object[] { headers, mailpieceKey };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCompactMailpieceDetail", ______typeParameters1 );
                var result = await ((Task<global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto.MailpieceCompactDetail>)func(Client, arguments)).ConfigureAwait(false);
                return result;
            }

            /// <inheritdoc />
            public async Task<HttpContent> DownloadMailpieceDocument(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> headers, global::System.String mailpieceKey, global::System.String documentId)
            {
                var arguments = new object[] { headers, mailpieceKey, documentId };
                var func = requestBuilder.BuildRestResultFuncForMethod("DownloadMailpieceDocument", ______typeParameters2 );
                // Returning HttpContent hands back the raw response body without deserializing it,
                // so callers read the document stream or bytes themselves.
                var result = await ((Task<HttpContent>)func(Client, arguments)).ConfigureAwait(false);
                return result;
            }

            /// <inheritdoc />
            public async Task<HttpContent> DownloadMailpiecePDFDocument(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> headers, global::System.String mailpieceKey, global::System.String documentId)
            {
                var arguments = new object[] { headers, mailpieceKey, documentId };
                var func = requestBuilder.BuildRestResultFuncForMethod("DownloadMailpiecePDFDocument", ______typeParameters3 );
                // The same raw-content pattern as the document download, resolved under a
                // different method name.
                var result = await ((Task<HttpContent>)func(Client, arguments)).ConfigureAwait(false);
                return result;
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.Mailpiece.MailpieceTracking.Dto.MailpieceKeyList> AddMailpieceTrackingFollowerByList(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> headers, global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto.MailpieceIdList list)
            {
                // A MailpieceIdList goes in as the second argument.
                var arguments = new object[] { headers, list };
                var func = requestBuilder.BuildRestResultFuncForMethod("AddMailpieceTrackingFollowerByList", ______typeParameters4 );
                // The result is cast to MailpieceKeyList from the Mailpiece.MailpieceTracking.Dto
                // namespace, as the signature declares.
                var result = await ((Task<global::RenveRio.Mobile.Business.Services.Mailpiece.MailpieceTracking.Dto.MailpieceKeyList>)func(Client, arguments)).ConfigureAwait(false);
                return result;
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto.ClientContext> CreateClientContext()
            {
                // This call takes no headers or values, so both the argument array and the type
                // list are empty.
                var arguments = new object[] {  };
                var func = requestBuilder.BuildRestResultFuncForMethod("CreateClientContext", global::System.Array.Empty<global::System.Type>() );
                // The awaited value is the ClientContext the server returns.
                var result = await ((Task<global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto.ClientContext>)func(Client, arguments)).ConfigureAwait(false);
                return result;
            }

            /// <inheritdoc />
            public async Task UpdateMailpieceDescription(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> headers, global::System.String mailpieceKey, global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.MailpieceDescriptionPayload description)
            {
                var arguments = new object[] { headers, mailpieceKey, description };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateMailpieceDescription", ______typeParameters5 );
                // A non-generic Task is only awaited for completion. Nothing is returned, and any
                // exception the request raises reaches the caller.
                await ((Task)func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.MailpieceDescriptionPayload> GetMailpieceDescriptionByMailpieceId(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> headers, global::System.String mailpieceId)
            {
                var arguments = new object[] { headers, mailpieceId };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetMailpieceDescriptionByMailpieceId", ______typeParameters6 );
                // The description payload type used for updates is also the type read back here.
                var result = await ((Task<global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.MailpieceDescriptionPayload>)func(Client, arguments)).ConfigureAwait(false);
                return result;
            }

            /// <inheritdoc />
            public async Task UpdateMailpieceDescriptionByMailpieceId(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> headers, global::System.String mailpieceId, global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.MailpieceDescriptionPayload description)
            {
                var arguments = new object[] { headers, mailpieceId, description };
                var func = requestBuilder.BuildRestResultFuncForMethod("UpdateMailpieceDescriptionByMailpieceId", ______typeParameters7 );
                // Same fire-and-await pattern as UpdateMailpieceDescription, but keyed by
                // mailpieceId instead of mailpieceKey.
                await ((Task)func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task LinkClientContext(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> headers, global::System.String id)
            {
                var arguments = new object[] { headers, id };
                var func = requestBuilder.BuildRestResultFuncForMethod("LinkClientContext", ______typeParameters8 );
                // Completes with no value once the link request finishes; a failure surfaces as an
                // exception.
                await ((Task)func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task DeleteMailpieceTrackingFollower(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> headers, global::System.String mailpieceKey)
            {
                var arguments = new object[] { headers, mailpieceKey };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteMailpieceTrackingFollower", ______typeParameters9 );
                // The delete calls below each pass a headers dictionary plus one string. Each
                // keeps its own type list and method name, so they resolve to distinct interface
                // methods despite identical parameter shapes.
                await ((Task)func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task DeleteMailpieceTrackingFollowerByMailpieceId(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> headers, global::System.String mailpieceId)
            {
                var arguments = new object[] { headers, mailpieceId };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteMailpieceTrackingFollowerByMailpieceId", ______typeParameters10 );
                // Resolved by the name DeleteMailpieceTrackingFollowerByMailpieceId; the two-entry
                // type list alone matches several methods.
                await ((Task)func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task DeleteMailpieceDescription(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> headers, global::System.String mailpieceKey)
            {
                var arguments = new object[] { headers, mailpieceKey };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteMailpieceDescription", ______typeParameters11 );
                // The request function runs only to completion, and no response body is read.
                await ((Task)func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task DeleteMailpieceDescriptionMyMailpieceId(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> headers, global::System.String mailpieceId)
            {
                var arguments = new object[] { headers, mailpieceId };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteMailpieceDescriptionMyMailpieceId", ______typeParameters12 );
                // The method name string must match the interface method's name exactly, including
                // its spelling, or the builder cannot resolve it.
                await ((Task)func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task DeleteClientContext(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> headers, global::System.String id)
            {
                var arguments = new object[] { headers, id };
                var func = requestBuilder.BuildRestResultFuncForMethod("DeleteClientContext", ______typeParameters13 );
                // Completes once the delete request finishes.
                await ((Task)func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task AddMailpieceTrackingFollower(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> headers, global::System.String mailpieceKey)
            {
                var arguments = new object[] { headers, mailpieceKey };
                var func = requestBuilder.BuildRestResultFuncForMethod("AddMailpieceTrackingFollower", ______typeParameters14 );
                // Same shape as the delete call, but resolved under AddMailpieceTrackingFollower.
                await ((Task)func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            async Task<IApiResponse<global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto.MailpiecesCompactResponse>> global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.IMailpieceTrackingServiceApi.GetTrackingListMailpieces(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> headers, int limit, int offset, global::System.String mailpieceId, CancellationToken cancellationToken)
            {
                // This explicit implementation is what callers reach through
                // IMailpieceTrackingServiceApi. It uses its own type list but sends the same five
                // values in the same order as the public method.
                var arguments = new object[] { headers, limit, offset, mailpieceId, cancellationToken };
                var func = requestBuilder.BuildRestResultFuncForMethod("GetTrackingListMailpieces", ______typeParameters15 );
                // As with the public version, error statuses come back inside the IApiResponse
                // rather than as an exception.
                var result = await ((Task<IApiResponse<global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto.MailpiecesCompactResponse>>)func(Client, arguments)).ConfigureAwait(false);
                return result;
            }

            /// <inheritdoc />
            async Task<global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto.MailpiecesCompactResponse> global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.IMailpieceTrackingServiceApi.GetCompactMailpieces(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> headers, int limit, int offset)
            {
                var arguments = new object[] { headers, limit, offset };
                // Resolved by name and its own type list, with limit before offset exactly as in
                // the public method.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCompactMailpieces", ______typeParameters16 );
                var result = await ((Task<global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto.MailpiecesCompactResponse>)func(Client, arguments)).ConfigureAwait(false);
                return result;
            }

            /// <inheritdoc />
            async Task<global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto.MailpieceCompactDetail> global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.IMailpieceTrackingServiceApi.GetCompactMailpieceDetail(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> headers, global::System.String mailpieceKey)
            {
                var arguments = new object[] { headers, mailpieceKey };
                // Interface callers receive the MailpieceCompactDetail through this path.
                var func = requestBuilder.BuildRestResultFuncForMethod("GetCompactMailpieceDetail", ______typeParameters17 );
                var result = await ((Task<global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto.MailpieceCompactDetail>)func(Client, arguments)).ConfigureAwait(false);
                return result;
            }

            /// <inheritdoc />
            async Task<HttpContent> global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.IMailpieceTrackingServiceApi.DownloadMailpieceDocument(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> headers, global::System.String mailpieceKey, global::System.String documentId)
            {
                var arguments = new object[] { headers, mailpieceKey, documentId };
                // Returns raw HttpContent for interface callers, with no deserialization.
                var func = requestBuilder.BuildRestResultFuncForMethod("DownloadMailpieceDocument", ______typeParameters18 );
                var result = await ((Task<HttpContent>)func(Client, arguments)).ConfigureAwait(false);
                return result;
            }

            /// <inheritdoc />
            async Task<HttpContent> global::RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.IMailpieceTrackingServiceApi.DownloadMailpiecePDFDocument(global::System.Collections.Generic.IDictionary<global::System.String, global::System.String> headers, global::System.String mailpieceKey, global::System.String documentId)
            {
                var arguments = new object[] { headers, mailpieceKey, documentId };
                var func = requestBuilder.BuildRestResultFuncForMethod("DownloadMailpiecePDFDocument", ______typeParameters19 );
                // The PDF download goes through the same raw-content path, under its own method
                // name and type list.
                var result = await ((Task<HttpContent>)func(Client, arguments)).ConfigureAwait(false);
                return result;
            }
        }
    }
}
