/*
 * Turns calls on five HTTP service interfaces (address checking, AVGK orders, CMS, branch counter
 * tickets and damage case reports) into Refit requests. Each nested class keeps the HttpClient and
 * IRequestBuilder handed to its constructor and shares no other state between calls. Every method
 * packs its parameters into an object array in declaration order and asks the builder for the
 * request function matching its own name and parameter types. It then runs that function with the
 * client and arguments, casts the returned object to its Task type and awaits it. The empty module
 * initializer exists so that its DynamicDependency keeps the Generated class and its members
 * through trimming.
 */
#nullable disable
#pragma warning disable
namespace Refit.Implementation
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Net.Http;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;

    [ExcludeFromCodeCoverage]
    [DebuggerNonUserCode]
    [global::RenveRio.Mobile.BusinessRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude = true)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    static internal partial class Generated
    {
        /// <summary>
        /// Runs once when the module loads and does no work of its own. Its DynamicDependency tells
        /// the trimmer to keep every member of Generated, including the nested client classes,
        /// which nothing in this class constructs directly.
        /// </summary>
        [ModuleInitializer]
        [DynamicDependency(DynamicallyAccessedMemberTypes.All, typeof(global::Refit.Implementation.Generated))]
        public static void Initialize()
        {
        }

        /// <summary>
        /// Address checker client with two operations that take plain inputs and return parsed
        /// DTOs. Each operation has a public method and an explicit interface method with the same
        /// body, and calls made through IAddressCheckerServiceApi reach the explicit one.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::RenveRio.Mobile.BusinessRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        class RenveRioMobileBusinessServicesAddressCheckerIAddressCheckerServiceApi : global::RenveRio.Mobile.Business.Services.AddressChecker.IAddressCheckerServiceApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Consulted on every call to resolve the request function. It is not null-checked
            /// here, so a null builder shows up as a NullReferenceException on the first method
            /// call rather than at construction.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public RenveRioMobileBusinessServicesAddressCheckerIAddressCheckerServiceApi(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Stored as given and passed to every request function. This class never disposes
                // it, so its lifetime stays with whoever created it.
                Client = client;
                this.requestBuilder = requestBuilder;
            }



            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.AddressChecker.Dto.BuildingVerificationResult> BuildingVerification(string streetname, string houseno, string housenoaddition, string zipcode, string townname)
            {
                // The order here must match the parameter list, because the request function reads
                // arguments by position. For example, a call with ("A", "1", null, "Z", "T")
                // yields a five-slot array whose third slot is null.
                var arguments = new object[] { streetname, houseno, housenoaddition, zipcode, townname };
                // The builder selects the interface method by this name plus the exact list of
                // parameter types. Renaming the interface method, or changing a parameter type
                // without updating both places here, makes the lookup fail at call time.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("BuildingVerification", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) });
                // The function returns object, so the cast to the matching Task type throws
                // InvalidCastException if the interface's return type and this one diverge.
                // ConfigureAwait(false) lets the continuation run off the caller's context, which
                // matters when the call starts on the UI thread.
                var ______result = await ((Task<global::RenveRio.Mobile.Business.Services.AddressChecker.Dto.BuildingVerificationResult>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.AddressChecker.Dto.AutoComplete4Result> Autocomplete(global::RenveRio.Mobile.Business.Services.AddressChecker.Dto.AutocompleteRequest autocompleteRequest)
            {
                // A single request object fills a one-slot array. How its properties map into the
                // HTTP request is decided by the interface attributes that the builder reads, not
                // here.
                var arguments = new object[] { autocompleteRequest };
                // The Type array holds the declared parameter type, not the runtime type of the
                // argument, so passing a derived instance still matches this lookup.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Autocomplete", new Type[] { typeof(global::RenveRio.Mobile.Business.Services.AddressChecker.Dto.AutocompleteRequest) });
                var ______result = await ((Task<global::RenveRio.Mobile.Business.Services.AddressChecker.Dto.AutoComplete4Result>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            async Task<global::RenveRio.Mobile.Business.Services.AddressChecker.Dto.BuildingVerificationResult> global::RenveRio.Mobile.Business.Services.AddressChecker.IAddressCheckerServiceApi.BuildingVerification(string streetname, string houseno, string housenoaddition, string zipcode, string townname)
            {
                // Explicit interface version, identical to the public BuildingVerification. It
                // builds its own argument array and function lookup instead of forwarding, so any
                // change to one body has to be copied to the other.
                var arguments = new object[] { streetname, houseno, housenoaddition, zipcode, townname };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("BuildingVerification", new Type[] { typeof(string), typeof(string), typeof(string), typeof(string), typeof(string) });
                var ______result = await ((Task<global::RenveRio.Mobile.Business.Services.AddressChecker.Dto.BuildingVerificationResult>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            async Task<global::RenveRio.Mobile.Business.Services.AddressChecker.Dto.AutoComplete4Result> global::RenveRio.Mobile.Business.Services.AddressChecker.IAddressCheckerServiceApi.Autocomplete(global::RenveRio.Mobile.Business.Services.AddressChecker.Dto.AutocompleteRequest autocompleteRequest)
            {
                // Same body as the public Autocomplete; calls made through the interface land
                // here.
                var arguments = new object[] { autocompleteRequest };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Autocomplete", new Type[] { typeof(global::RenveRio.Mobile.Business.Services.AddressChecker.Dto.AutocompleteRequest) });
                var ______result = await ((Task<global::RenveRio.Mobile.Business.Services.AddressChecker.Dto.AutoComplete4Result>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }
        }

        /// <summary>
        /// AVGK client covering collection requests, order creation, PDF download and three
        /// parameterless lookups. Like the other classes, it keeps only the client and the builder
        /// and pairs each public method with an explicit interface copy.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::RenveRio.Mobile.BusinessRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        class RenveRioMobileBusinessServicesAVGKIAVGKServiceApi : global::RenveRio.Mobile.Business.Services.AVGK.IAVGKServiceApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Plays the same role as in the other clients: it is consulted on each call and never
            /// reassigned after the constructor.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public RenveRioMobileBusinessServicesAVGKIAVGKServiceApi(HttpClient client, IRequestBuilder requestBuilder)
            {
                // Not validated; a null client is passed straight to each request function.
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.AVGK.Dto.CollectionInformationResponse> CollectionRequest(global::RenveRio.Mobile.Business.Services.AVGK.Dto.Collection collection)
            {
                // The reference-typed DTO goes into the array as is. A null collection is not
                // rejected here and reaches the builder unchanged.
                var arguments = new object[] { collection };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CollectionRequest", new Type[] { typeof(global::RenveRio.Mobile.Business.Services.AVGK.Dto.Collection) });
                // Awaiting rethrows whatever the request function's task faults with, such as
                // Refit's ApiException on a non-success status. Nothing here catches or wraps it.
                var ______result = await ((Task<global::RenveRio.Mobile.Business.Services.AVGK.Dto.CollectionInformationResponse>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.AVGK.Dto.OrderResponse> CreateOrder(global::RenveRio.Mobile.Business.Services.AVGK.Dto.Order order)
            {
                var arguments = new object[] { order };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateOrder", new Type[] { typeof(global::RenveRio.Mobile.Business.Services.AVGK.Dto.Order) });
                var ______result = await ((Task<global::RenveRio.Mobile.Business.Services.AVGK.Dto.OrderResponse>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async Task<global::System.Net.Http.HttpContent> GetPdfForOrderWithFileName(string orderId, string fileName)
            {
                // orderId comes first and fileName second. Swapping them at a call site still
                // compiles because both are strings, so position is the only guard.
                var arguments = new object[] { orderId, fileName };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPdfForOrderWithFileName", new Type[] { typeof(string), typeof(string) });
                // HttpContent is returned without deserialization, so the caller reads the PDF
                // bytes from it itself.
                var ______result = await ((Task<global::System.Net.Http.HttpContent>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async Task<global::System.Net.Http.HttpContent> GetPdfForOrder(string orderId)
            {
                // Single-argument variant of the PDF call. It resolves a different interface
                // method by name, so its request shape comes from that method's attributes.
                var arguments = new object[] { orderId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPdfForOrder", new Type[] { typeof(string) });
                var ______result = await ((Task<global::System.Net.Http.HttpContent>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async Task<global::System.Collections.Generic.IList<global::RenveRio.Mobile.Business.Services.AVGK.Dto.PaymentMethod>> GetAvailablePaymentMethods()
            {
                // With no parameters, an empty argument array pairs with Array.Empty<Type>() on
                // the next line, which reuses one shared empty array instead of allocating one per
                // call.
                var arguments = new object[] { };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAvailablePaymentMethods", global::System.Array.Empty<Type>());
                // The cast target must be exactly the interface's return type, IList of
                // PaymentMethod. Task is not covariant, so a Task of List declared in the
                // interface would make this cast throw.
                var ______result = await ((Task<global::System.Collections.Generic.IList<global::RenveRio.Mobile.Business.Services.AVGK.Dto.PaymentMethod>>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async Task<global::System.Collections.Generic.IList<global::RenveRio.Mobile.Business.Services.AVGK.Dto.Product>> GetAvailableProducts()
            {
                var arguments = new object[] { };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAvailableProducts", global::System.Array.Empty<Type>());
                var ______result = await ((Task<global::System.Collections.Generic.IList<global::RenveRio.Mobile.Business.Services.AVGK.Dto.Product>>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.AVGK.Dto.AvgkUserType> GetUserType()
            {
                var arguments = new object[] { };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetUserType", global::System.Array.Empty<Type>());
                var ______result = await ((Task<global::RenveRio.Mobile.Business.Services.AVGK.Dto.AvgkUserType>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            async Task<global::RenveRio.Mobile.Business.Services.AVGK.Dto.CollectionInformationResponse> global::RenveRio.Mobile.Business.Services.AVGK.IAVGKServiceApi.CollectionRequest(global::RenveRio.Mobile.Business.Services.AVGK.Dto.Collection collection)
            {
                // Explicit interface copy of CollectionRequest. Callers holding an IAVGKServiceApi
                // reference execute this body, not the public one above.
                var arguments = new object[] { collection };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CollectionRequest", new Type[] { typeof(global::RenveRio.Mobile.Business.Services.AVGK.Dto.Collection) });
                var ______result = await ((Task<global::RenveRio.Mobile.Business.Services.AVGK.Dto.CollectionInformationResponse>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            async Task<global::RenveRio.Mobile.Business.Services.AVGK.Dto.OrderResponse> global::RenveRio.Mobile.Business.Services.AVGK.IAVGKServiceApi.CreateOrder(global::RenveRio.Mobile.Business.Services.AVGK.Dto.Order order)
            {
                var arguments = new object[] { order };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateOrder", new Type[] { typeof(global::RenveRio.Mobile.Business.Services.AVGK.Dto.Order) });
                var ______result = await ((Task<global::RenveRio.Mobile.Business.Services.AVGK.Dto.OrderResponse>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            async Task<global::System.Net.Http.HttpContent> global::RenveRio.Mobile.Business.Services.AVGK.IAVGKServiceApi.GetPdfForOrderWithFileName(string orderId, string fileName)
            {
                // Same argument order as the public GetPdfForOrderWithFileName; keep the two in
                // step.
                var arguments = new object[] { orderId, fileName };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPdfForOrderWithFileName", new Type[] { typeof(string), typeof(string) });
                var ______result = await ((Task<global::System.Net.Http.HttpContent>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            async Task<global::System.Net.Http.HttpContent> global::RenveRio.Mobile.Business.Services.AVGK.IAVGKServiceApi.GetPdfForOrder(string orderId)
            {
                var arguments = new object[] { orderId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPdfForOrder", new Type[] { typeof(string) });
                var ______result = await ((Task<global::System.Net.Http.HttpContent>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            async Task<global::System.Collections.Generic.IList<global::RenveRio.Mobile.Business.Services.AVGK.Dto.PaymentMethod>> global::RenveRio.Mobile.Business.Services.AVGK.IAVGKServiceApi.GetAvailablePaymentMethods()
            {
                // Explicit copy of GetAvailablePaymentMethods, with the same empty argument and
                // type arrays.
                var arguments = new object[] { };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAvailablePaymentMethods", global::System.Array.Empty<Type>());
                var ______result = await ((Task<global::System.Collections.Generic.IList<global::RenveRio.Mobile.Business.Services.AVGK.Dto.PaymentMethod>>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            async Task<global::System.Collections.Generic.IList<global::RenveRio.Mobile.Business.Services.AVGK.Dto.Product>> global::RenveRio.Mobile.Business.Services.AVGK.IAVGKServiceApi.GetAvailableProducts()
            {
                var arguments = new object[] { };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAvailableProducts", global::System.Array.Empty<Type>());
                var ______result = await ((Task<global::System.Collections.Generic.IList<global::RenveRio.Mobile.Business.Services.AVGK.Dto.Product>>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            async Task<global::RenveRio.Mobile.Business.Services.AVGK.Dto.AvgkUserType> global::RenveRio.Mobile.Business.Services.AVGK.IAVGKServiceApi.GetUserType()
            {
                // Explicit GetUserType. Each call repeats the builder lookup, so any caching of
                // the request function is up to the builder.
                var arguments = new object[] { };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetUserType", global::System.Array.Empty<Type>());
                var ______result = await ((Task<global::RenveRio.Mobile.Business.Services.AVGK.Dto.AvgkUserType>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }
        }

        /// <summary>
        /// CMS client with two calls: a dashboard fetch parsed into a Dashboard DTO, and a fetch
        /// that returns raw content.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::RenveRio.Mobile.BusinessRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        class RenveRioMobileBusinessServicesCmsICmsServiceApi : global::RenveRio.Mobile.Business.Services.Cms.ICmsServiceApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public RenveRioMobileBusinessServicesCmsICmsServiceApi(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }



            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.Cms.Dto.Dashboard> GetDashboardAsync(string languageCode, string platform, int imageWidth)
            {
                // imageWidth is an int and gets boxed into the array. For GetDashboardAsync("en",
                // "android", 720), the array is {"en", "android", 720} and the type list on the
                // next line is string, string, int in that order.
                var arguments = new object[] { languageCode, platform, imageWidth };
                // Listing typeof(int) rather than typeof(object) matters, because the lookup
                // compares declared types; an int? or long in the interface would not match.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetDashboardAsync", new Type[] { typeof(string), typeof(string), typeof(int) });
                var ______result = await ((Task<global::RenveRio.Mobile.Business.Services.Cms.Dto.Dashboard>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async Task<global::System.Net.Http.HttpContent> GetData(string pathAndQuery)
            {
                // The caller supplies the whole path and query as one string. It passes through
                // untouched here, and the builder places it according to the interface method's
                // route definition.
                var arguments = new object[] { pathAndQuery };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetData", new Type[] { typeof(string) });
                // Raw HttpContent again: there is no DTO parsing, so the caller chooses how to
                // read the body.
                var ______result = await ((Task<global::System.Net.Http.HttpContent>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            async Task<global::RenveRio.Mobile.Business.Services.Cms.Dto.Dashboard> global::RenveRio.Mobile.Business.Services.Cms.ICmsServiceApi.GetDashboardAsync(string languageCode, string platform, int imageWidth)
            {
                // Explicit copy of the dashboard call, with the same boxed int argument.
                var arguments = new object[] { languageCode, platform, imageWidth };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetDashboardAsync", new Type[] { typeof(string), typeof(string), typeof(int) });
                var ______result = await ((Task<global::RenveRio.Mobile.Business.Services.Cms.Dto.Dashboard>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            async Task<global::System.Net.Http.HttpContent> global::RenveRio.Mobile.Business.Services.Cms.ICmsServiceApi.GetData(string pathAndQuery)
            {
                var arguments = new object[] { pathAndQuery };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetData", new Type[] { typeof(string) });
                var ______result = await ((Task<global::System.Net.Http.HttpContent>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }
        }

        /// <summary>
        /// Branch counter client that looks up a branch by code, with an optional theme, and issues
        /// tickets.
        /// </summary>
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::RenveRio.Mobile.BusinessRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        class RenveRioMobileBusinessServicesCustomerIdentificationIBranchCounterService : global::RenveRio.Mobile.Business.Services.CustomerIdentification.IBranchCounterService
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public RenveRioMobileBusinessServicesCustomerIdentificationIBranchCounterService(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }



            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.CustomerIdentification.Dto.Branch> GetBranch(string branchCode, global::Microsoft.Maui.ApplicationModel.AppTheme? theme)
            {
                // theme is a nullable AppTheme. Boxing a Nullable with no value stores a plain
                // null in the array, while one with a value boxes as the underlying AppTheme, so
                // the builder sees either null or an AppTheme.
                var arguments = new object[] { branchCode, theme };
                // The type list uses AppTheme? rather than AppTheme so that it matches the
                // nullable parameter declared on the interface.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetBranch", new Type[] { typeof(string), typeof(global::Microsoft.Maui.ApplicationModel.AppTheme?) });
                var ______result = await ((Task<global::RenveRio.Mobile.Business.Services.CustomerIdentification.Dto.Branch>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.CustomerIdentification.Dto.Ticket> IssueTicket(global::RenveRio.Mobile.Business.Services.CustomerIdentification.Dto.IssueTicket request)
            {
                // The request DTO type IssueTicket shares its name with the interface method
                // IssueTicket. The string below is the method name, and the Type entry is the DTO.
                var arguments = new object[] { request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("IssueTicket", new Type[] { typeof(global::RenveRio.Mobile.Business.Services.CustomerIdentification.Dto.IssueTicket) });
                var ______result = await ((Task<global::RenveRio.Mobile.Business.Services.CustomerIdentification.Dto.Ticket>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            async Task<global::RenveRio.Mobile.Business.Services.CustomerIdentification.Dto.Branch> global::RenveRio.Mobile.Business.Services.CustomerIdentification.IBranchCounterService.GetBranch(string branchCode, global::Microsoft.Maui.ApplicationModel.AppTheme? theme)
            {
                // Explicit interface copy of GetBranch, with the same nullable handling of theme.
                var arguments = new object[] { branchCode, theme };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetBranch", new Type[] { typeof(string), typeof(global::Microsoft.Maui.ApplicationModel.AppTheme?) });
                var ______result = await ((Task<global::RenveRio.Mobile.Business.Services.CustomerIdentification.Dto.Branch>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            async Task<global::RenveRio.Mobile.Business.Services.CustomerIdentification.Dto.Ticket> global::RenveRio.Mobile.Business.Services.CustomerIdentification.IBranchCounterService.IssueTicket(global::RenveRio.Mobile.Business.Services.CustomerIdentification.Dto.IssueTicket request)
            {
                // Explicit interface copy of IssueTicket, with the same single DTO argument.
                var arguments = new object[] { request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("IssueTicket", new Type[] { typeof(global::RenveRio.Mobile.Business.Services.CustomerIdentification.Dto.IssueTicket) });
                var ______result = await ((Task<global::RenveRio.Mobile.Business.Services.CustomerIdentification.Dto.Ticket>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }
        }

        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [global::RenveRio.Mobile.BusinessRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        partial class RenveRioMobileBusinessServicesDamageCaseIDamageCaseServiceApi : global::RenveRio.Mobile.Business.Services.DamageCase.IDamageCaseServiceApi
        {
            /// <inheritdoc />
            public HttpClient Client { get; }
            /// <summary>
            /// Six of the seven methods below pass a ______typeParameters field as the lookup types
            /// rather than a new Type array. Each such field must list its method's parameter types
            /// in order, or the lookup fails.
            /// </summary>
            readonly IRequestBuilder requestBuilder;

            /// <inheritdoc />
            public RenveRioMobileBusinessServicesDamageCaseIDamageCaseServiceApi(HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.PreRequisiteResponse> CreatePrerequisite(global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Request.ReportPrerequisiteRequest request)
            {
                // For this lookup to match, ______typeParameters has to hold
                // ReportPrerequisiteRequest as its only entry.
                var arguments = new object[] { request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreatePrerequisite", ______typeParameters);
                var ______result = await ((Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.PreRequisiteResponse>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async Task SubmitReport(Guid flowId)
            {
                // Guid is a value type, so flowId is boxed; unlike the reference-typed DTOs, it
                // can never be null.
                var arguments = new object[] { flowId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SubmitReport", ______typeParameters0);
                // The non-generic Task carries no body to read, so awaiting it only waits for
                // completion and surfaces any exception.
                await ((Task)______func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task AmendReport(Guid flowId, global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Request.ReportAmendRequest request)
            {
                // flowId comes first and request second, which is the order ______typeParameters1
                // has to follow for the lookup.
                var arguments = new object[] { flowId, request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AmendReport", ______typeParameters1);
                await ((Task)______func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task DeleteReport(Guid flowId)
            {
                // Same single-Guid shape as SubmitReport but a different name, so the lookup
                // resolves a different interface method and therefore a different request.
                var arguments = new object[] { flowId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeleteReport", ______typeParameters2);
                await ((Task)______func(Client, arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.CompactListResponse> GetAllReports()
            {
                var arguments = new object[] { };
                // The only method in this class with no parameters, so it uses Array.Empty<Type>()
                // rather than a type-parameter field.
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetAllReports", global::System.Array.Empty<Type>());
                var ______result = await ((Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.CompactListResponse>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.DetailReportResponse> GetReportDetail(Guid flowId)
            {
                // flowId picks the report, and the response is cast to DetailReportResponse the
                // same way as the other DTO-returning calls.
                var arguments = new object[] { flowId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetReportDetail", ______typeParameters3);
                var ______result = await ((Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.DetailReportResponse>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.DocumentResponse> UploadDocument(Guid flowId, global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Request.DocumentRequest request)
            {
                // flowId and the DocumentRequest travel together. How the document body is encoded
                // is set by the interface attributes, not in this method.
                var arguments = new object[] { flowId, request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UploadDocument", ______typeParameters4);
                // Awaited like the others; a failed upload surfaces as the faulted task's
                // exception, with no retry here.
                var ______result = await ((Task<global::RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.DocumentResponse>)______func(Client, arguments)).ConfigureAwait(false);
                return ______result;
            }
        }
    }
}
#pragma warning restore
#nullable restore
