#pragma warning disable

namespace Refit.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics;
    using System.Net.Http;
    using RenveRio.Mobile.BusinessRefitInternalGenerated;
    using Refit;
    using System.Reflection;    

    static partial class Generated
    {
        /// <inheritdoc />
        partial class RenveRioMobileBusinessServicesDalmeNixIDalmeNixServiceApi : global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi
        {
            static readonly System.Type[] ______typeParameters = new System.Type[] { typeof(string) };
            static readonly System.Type[] ______typeParameters0 = new System.Type[] { typeof(string), typeof(System.Guid) };
            static readonly System.Type[] ______typeParameters1 = new System.Type[] { typeof(string), typeof(System.Guid) };
            static readonly System.Type[] ______typeParameters2 = new System.Type[] { typeof(System.Guid), typeof(string), typeof(global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.EmailConfirmationRequest)};
            static readonly System.Type[] ______typeParameters3 = new System.Type[] { typeof(string) };
            static readonly System.Type[] ______typeParameters4 = new System.Type[] { typeof(System.Guid), typeof(string) };
            static readonly System.Type[] ______typeParameters5 = new System.Type[] { typeof(System.Guid), typeof(string), typeof(string) };
            static readonly System.Type[] ______typeParameters6 = new System.Type[] { typeof(System.Guid), typeof(string) };
            static readonly System.Type[] ______typeParameters7 = new System.Type[] { typeof(System.Guid), typeof(string), typeof(string) };
            static readonly System.Type[] ______typeParameters8 = new System.Type[] { typeof(System.Guid), typeof(string), typeof(string), typeof(string), typeof(global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.WithdrawalRequest)};
            static readonly System.Type[] ______typeParameters9 = new System.Type[] { typeof(string), typeof(string), typeof(string) };
            static readonly System.Type[] ______typeParameters10 = new System.Type[] { typeof(string), typeof(global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.DepositCheckRequest)};
            static readonly System.Type[] ______typeParameters11 = new System.Type[] { typeof(System.Guid), typeof(string), typeof(global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.DepositRequest)};
            static readonly System.Type[] ______typeParameters12 = new System.Type[] { typeof(System.Guid), typeof(string), typeof(string), typeof(global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.DepositRequest)};
            static readonly System.Type[] ______typeParameters13 = new System.Type[] { typeof(System.Guid), typeof(string), typeof(string) };
            static readonly System.Type[] ______typeParameters14 = new System.Type[] { typeof(System.Guid), typeof(string), typeof(string), typeof(global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.DepositRequest)};
            static readonly System.Type[] ______typeParameters15 = new System.Type[] { typeof(System.Guid), typeof(string), typeof(string), typeof(global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.DepositRequest)};
            static readonly System.Type[] ______typeParameters16 = new System.Type[] { typeof(System.Guid), typeof(string), typeof(global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.PaymentInitiatorRequest)};
            static readonly System.Type[] ______typeParameters17 = new System.Type[] { typeof(System.Guid), typeof(string), typeof(global::RenveRio.Mobile.Business.Services.DalmeNix.Dto.Request.OneClickPaymentRequest)};
            static readonly System.Type[] ______typeParameters18 = new System.Type[] { typeof(System.Guid), typeof(global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.DepositRequest)};
            static readonly System.Type[] ______typeParameters19 = new System.Type[] { typeof(string) };
            static readonly System.Type[] ______typeParameters20 = new System.Type[] { typeof(string), typeof(System.Guid) };
            static readonly System.Type[] ______typeParameters21 = new System.Type[] { typeof(string), typeof(System.Guid) };
            static readonly System.Type[] ______typeParameters22 = new System.Type[] { typeof(System.Guid), typeof(string), typeof(global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.EmailConfirmationRequest)};
            static readonly System.Type[] ______typeParameters23 = new System.Type[] { typeof(string) };
            static readonly System.Type[] ______typeParameters24 = new System.Type[] { typeof(System.Guid), typeof(string) };
            static readonly System.Type[] ______typeParameters25 = new System.Type[] { typeof(System.Guid), typeof(string), typeof(string) };
            static readonly System.Type[] ______typeParameters26 = new System.Type[] { typeof(System.Guid), typeof(string) };
            static readonly System.Type[] ______typeParameters27 = new System.Type[] { typeof(System.Guid), typeof(string), typeof(string) };
            static readonly System.Type[] ______typeParameters28 = new System.Type[] { typeof(System.Guid), typeof(string), typeof(string), typeof(string), typeof(global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.WithdrawalRequest)};
            static readonly System.Type[] ______typeParameters29 = new System.Type[] { typeof(string), typeof(string), typeof(string) };
            static readonly System.Type[] ______typeParameters30 = new System.Type[] { typeof(string), typeof(global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.DepositCheckRequest)};
            static readonly System.Type[] ______typeParameters31 = new System.Type[] { typeof(System.Guid), typeof(string), typeof(global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.DepositRequest)};
            static readonly System.Type[] ______typeParameters32 = new System.Type[] { typeof(System.Guid), typeof(string), typeof(string), typeof(global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.DepositRequest)};
            static readonly System.Type[] ______typeParameters33 = new System.Type[] { typeof(System.Guid), typeof(string), typeof(string) };
            static readonly System.Type[] ______typeParameters34 = new System.Type[] { typeof(System.Guid), typeof(string), typeof(string), typeof(global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.DepositRequest)};
            static readonly System.Type[] ______typeParameters35 = new System.Type[] { typeof(System.Guid), typeof(string), typeof(string), typeof(global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.DepositRequest)};
            static readonly System.Type[] ______typeParameters36 = new System.Type[] { typeof(System.Guid), typeof(string), typeof(global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.PaymentInitiatorRequest)};
            static readonly System.Type[] ______typeParameters37 = new System.Type[] { typeof(System.Guid), typeof(string), typeof(global::RenveRio.Mobile.Business.Services.DalmeNix.Dto.Request.OneClickPaymentRequest)};
            static readonly System.Type[] ______typeParameters38 = new System.Type[] { typeof(System.Guid), typeof(global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.DepositRequest)};

        }

        /// <inheritdoc />
        [Preserve]
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [Obfuscation(Exclude = true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        class RenveRioMobileBusinessServicesNotificaINotificaServiceApi : global::RenveRio.Mobile.Business.Services.Notifica.INotificaServiceApi
        {
            /// <inheritdoc />
            public System.Net.Http.HttpClient Client { get; }
            readonly IRequestBuilder requestBuilder;
            public RenveRioMobileBusinessServicesNotificaINotificaServiceApi(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            /// <inheritdoc />
            public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<global::RenveRio.Mobile.Business.Services.Notifica.PushTopic>> GetTopics(string appName, global::RenveRio.Mobile.Business.Services.Notifica.PushLang language)
            {
                var ______arguments = new object[] { appName, language };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetTopics", ______typeParameters);
                 var ______result = await ((System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<global::RenveRio.Mobile.Business.Services.Notifica.PushTopic>>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async System.Threading.Tasks.Task DeleteDevice(System.Guid clientAppUId)
            {
                var ______arguments = new object[] { clientAppUId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeleteDevice", ______typeParameters0);
                 await ((System.Threading.Tasks.Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }
            /// <inheritdoc />
            public async System.Threading.Tasks.Task PutDevice(System.Guid clientAppUId, global::RenveRio.Mobile.Business.Services.Notifica.PushDevicePayload devicePayload)
            {
                var ______arguments = new object[] { clientAppUId, devicePayload };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("PutDevice", ______typeParameters1);
                 await ((System.Threading.Tasks.Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }
            /// <inheritdoc />
            public async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<global::RenveRio.Mobile.Business.Services.Notifica.PushTopic>> GetSubscriptions(System.Guid clientAppUId, global::RenveRio.Mobile.Business.Services.Notifica.PushLang language)
            {
                var ______arguments = new object[] { clientAppUId, language };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetSubscriptions", ______typeParameters2);
                 var ______result = await ((System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<global::RenveRio.Mobile.Business.Services.Notifica.PushTopic>>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async System.Threading.Tasks.Task PostSubscriptions(System.Guid clientAppUId, global::RenveRio.Mobile.Business.Services.Notifica.PushSubscriptionPayload subscriptionPayload)
            {
                var ______arguments = new object[] { clientAppUId, subscriptionPayload };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("PostSubscriptions", ______typeParameters3);
                 await ((System.Threading.Tasks.Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }
            /// <inheritdoc />
            public async System.Threading.Tasks.Task PutSubscriptions(System.Guid clientAppUId, global::RenveRio.Mobile.Business.Services.Notifica.PushLanguagePayload languagePayload)
            {
                var ______arguments = new object[] { clientAppUId, languagePayload };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("PutSubscriptions", ______typeParameters4);
                 await ((System.Threading.Tasks.Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }
            /// <inheritdoc />
            public async System.Threading.Tasks.Task PostSubscriptionsAll(System.Guid clientAppUId, global::RenveRio.Mobile.Business.Services.Notifica.PushChannelPayload channelPayload)
            {
                var ______arguments = new object[] { clientAppUId, channelPayload };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("PostSubscriptionsAll", ______typeParameters5);
                 await ((System.Threading.Tasks.Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }
            /// <inheritdoc />
            public async System.Threading.Tasks.Task PostSubscriptionsActivateAll(System.Guid clientAppUId, global::RenveRio.Mobile.Business.Services.Notifica.PushChannelPayload channelPayload)
            {
                var ______arguments = new object[] { clientAppUId, channelPayload };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("PostSubscriptionsActivateAll", ______typeParameters6);
                 await ((System.Threading.Tasks.Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }
            /// <inheritdoc />
            public async System.Threading.Tasks.Task PostSubscriptionsDeactivateAll(System.Guid clientAppUId, global::RenveRio.Mobile.Business.Services.Notifica.PushChannelOnlyPayload channelPayload)
            {
                var ______arguments = new object[] { clientAppUId, channelPayload };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("PostSubscriptionsDeactivateAll", ______typeParameters7);
                 await ((System.Threading.Tasks.Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }
            /// <inheritdoc />
            public async System.Threading.Tasks.Task DeleteSubscriptions(System.Guid clientAppUId, string topicName)
            {
                var ______arguments = new object[] { clientAppUId, topicName };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeleteSubscriptions", ______typeParameters8);
                 await ((System.Threading.Tasks.Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }
            async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<global::RenveRio.Mobile.Business.Services.Notifica.PushTopic>> global::RenveRio.Mobile.Business.Services.Notifica.INotificaServiceApi.GetTopics(string appName, global::RenveRio.Mobile.Business.Services.Notifica.PushLang language)
            {
                var ______arguments = new object[] { appName, language };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetTopics", ______typeParameters9);
                 var ______result = await ((System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<global::RenveRio.Mobile.Business.Services.Notifica.PushTopic>>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }

            async System.Threading.Tasks.Task global::RenveRio.Mobile.Business.Services.Notifica.INotificaServiceApi.DeleteDevice(System.Guid clientAppUId)
            {
                var ______arguments = new object[] { clientAppUId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeleteDevice", ______typeParameters10);
                 await ((System.Threading.Tasks.Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }
            async System.Threading.Tasks.Task global::RenveRio.Mobile.Business.Services.Notifica.INotificaServiceApi.PutDevice(System.Guid clientAppUId, global::RenveRio.Mobile.Business.Services.Notifica.PushDevicePayload devicePayload)
            {
                var ______arguments = new object[] { clientAppUId, devicePayload };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("PutDevice", ______typeParameters11);
                 await ((System.Threading.Tasks.Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }
            async System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<global::RenveRio.Mobile.Business.Services.Notifica.PushTopic>> global::RenveRio.Mobile.Business.Services.Notifica.INotificaServiceApi.GetSubscriptions(System.Guid clientAppUId, global::RenveRio.Mobile.Business.Services.Notifica.PushLang language)
            {
                var ______arguments = new object[] { clientAppUId, language };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetSubscriptions", ______typeParameters12);
                 var ______result = await ((System.Threading.Tasks.Task<System.Collections.Generic.IEnumerable<global::RenveRio.Mobile.Business.Services.Notifica.PushTopic>>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }

            async System.Threading.Tasks.Task global::RenveRio.Mobile.Business.Services.Notifica.INotificaServiceApi.PostSubscriptions(System.Guid clientAppUId, global::RenveRio.Mobile.Business.Services.Notifica.PushSubscriptionPayload subscriptionPayload)
            {
                var ______arguments = new object[] { clientAppUId, subscriptionPayload };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("PostSubscriptions", ______typeParameters13);
                 await ((System.Threading.Tasks.Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }
            async System.Threading.Tasks.Task global::RenveRio.Mobile.Business.Services.Notifica.INotificaServiceApi.PutSubscriptions(System.Guid clientAppUId, global::RenveRio.Mobile.Business.Services.Notifica.PushLanguagePayload languagePayload)
            {
                var ______arguments = new object[] { clientAppUId, languagePayload };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("PutSubscriptions", ______typeParameters14);
                 await ((System.Threading.Tasks.Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }
            async System.Threading.Tasks.Task global::RenveRio.Mobile.Business.Services.Notifica.INotificaServiceApi.PostSubscriptionsAll(System.Guid clientAppUId, global::RenveRio.Mobile.Business.Services.Notifica.PushChannelPayload channelPayload)
            {
                var ______arguments = new object[] { clientAppUId, channelPayload };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("PostSubscriptionsAll", ______typeParameters15);
                 await ((System.Threading.Tasks.Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }
            async System.Threading.Tasks.Task global::RenveRio.Mobile.Business.Services.Notifica.INotificaServiceApi.PostSubscriptionsActivateAll(System.Guid clientAppUId, global::RenveRio.Mobile.Business.Services.Notifica.PushChannelPayload channelPayload)
            {
                var ______arguments = new object[] { clientAppUId, channelPayload };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("PostSubscriptionsActivateAll", ______typeParameters16);
                 await ((System.Threading.Tasks.Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }
            async System.Threading.Tasks.Task global::RenveRio.Mobile.Business.Services.Notifica.INotificaServiceApi.PostSubscriptionsDeactivateAll(System.Guid clientAppUId, global::RenveRio.Mobile.Business.Services.Notifica.PushChannelOnlyPayload channelPayload)
            {
                var ______arguments = new object[] { clientAppUId, channelPayload };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("PostSubscriptionsDeactivateAll", ______typeParameters17);
                 await ((System.Threading.Tasks.Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }
            async System.Threading.Tasks.Task global::RenveRio.Mobile.Business.Services.Notifica.INotificaServiceApi.DeleteSubscriptions(System.Guid clientAppUId, string topicName)
            {
                var ______arguments = new object[] { clientAppUId, topicName };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeleteSubscriptions", ______typeParameters18);
                 await ((System.Threading.Tasks.Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }
            static readonly System.Type[] ______typeParameters = new System.Type[] { typeof(string), typeof(global::RenveRio.Mobile.Business.Services.Notifica.PushLang) };
            static readonly System.Type[] ______typeParameters0 = new System.Type[] { typeof(System.Guid) };
            static readonly System.Type[] ______typeParameters1 = new System.Type[] { typeof(System.Guid), typeof(global::RenveRio.Mobile.Business.Services.Notifica.PushDevicePayload) };
            static readonly System.Type[] ______typeParameters2 = new System.Type[] { typeof(System.Guid), typeof(global::RenveRio.Mobile.Business.Services.Notifica.PushLang) };
            static readonly System.Type[] ______typeParameters3 = new System.Type[] { typeof(System.Guid), typeof(global::RenveRio.Mobile.Business.Services.Notifica.PushSubscriptionPayload) };
            static readonly System.Type[] ______typeParameters4 = new System.Type[] { typeof(System.Guid), typeof(global::RenveRio.Mobile.Business.Services.Notifica.PushLanguagePayload) };
            static readonly System.Type[] ______typeParameters5 = new System.Type[] { typeof(System.Guid), typeof(global::RenveRio.Mobile.Business.Services.Notifica.PushChannelPayload) };
            static readonly System.Type[] ______typeParameters6 = new System.Type[] { typeof(System.Guid), typeof(global::RenveRio.Mobile.Business.Services.Notifica.PushChannelPayload) };
            static readonly System.Type[] ______typeParameters7 = new System.Type[] { typeof(System.Guid), typeof(global::RenveRio.Mobile.Business.Services.Notifica.PushChannelOnlyPayload) };
            static readonly System.Type[] ______typeParameters8 = new System.Type[] { typeof(System.Guid), typeof(string) };
            static readonly System.Type[] ______typeParameters9 = new System.Type[] { typeof(string), typeof(global::RenveRio.Mobile.Business.Services.Notifica.PushLang) };
            static readonly System.Type[] ______typeParameters10 = new System.Type[] { typeof(System.Guid) };
            static readonly System.Type[] ______typeParameters11 = new System.Type[] { typeof(System.Guid), typeof(global::RenveRio.Mobile.Business.Services.Notifica.PushDevicePayload) };
            static readonly System.Type[] ______typeParameters12 = new System.Type[] { typeof(System.Guid), typeof(global::RenveRio.Mobile.Business.Services.Notifica.PushLang) };
            static readonly System.Type[] ______typeParameters13 = new System.Type[] { typeof(System.Guid), typeof(global::RenveRio.Mobile.Business.Services.Notifica.PushSubscriptionPayload) };
            static readonly System.Type[] ______typeParameters14 = new System.Type[] { typeof(System.Guid), typeof(global::RenveRio.Mobile.Business.Services.Notifica.PushLanguagePayload) };
            static readonly System.Type[] ______typeParameters15 = new System.Type[] { typeof(System.Guid), typeof(global::RenveRio.Mobile.Business.Services.Notifica.PushChannelPayload) };
            static readonly System.Type[] ______typeParameters16 = new System.Type[] { typeof(System.Guid), typeof(global::RenveRio.Mobile.Business.Services.Notifica.PushChannelPayload) };
            static readonly System.Type[] ______typeParameters17 = new System.Type[] { typeof(System.Guid), typeof(global::RenveRio.Mobile.Business.Services.Notifica.PushChannelOnlyPayload) };
            static readonly System.Type[] ______typeParameters18 = new System.Type[] { typeof(System.Guid), typeof(string) };
        }

        /// <inheritdoc />
        [Preserve]
        [ExcludeFromCodeCoverage]
        [DebuggerNonUserCode]
        [Obfuscation(Exclude = true)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        partial class RenveRioMobileBusinessServicesPickAtHomeV2IPickAtHomeV2ServiceApi : global::RenveRio.Mobile.Business.Services.PickAtHome.V2.IPickAtHomeV2ServiceApi
        {
            /// <inheritdoc />
            public System.Net.Http.HttpClient Client { get; }
            readonly IRequestBuilder requestBuilder;
            public RenveRioMobileBusinessServicesPickAtHomeV2IPickAtHomeV2ServiceApi(System.Net.Http.HttpClient client, IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            /// <inheritdoc />
            public async System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.HouseCollectionInstructions> GetInstructions(string houseKey)
            {
                var ______arguments = new object[] { houseKey };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetInstructions", ______typeParameters);
                 var ______result = await ((System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.HouseCollectionInstructions>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.OrderList> GetOrders(string mailpieceId, string userProfileId, global::RenveRio.Mobile.Business.Services.PickAtHome.V2.FilterStateType? state, int offset, int limit, System.Threading.CancellationToken? cancellationToken)
            {
                var ______arguments = new object[] { mailpieceId, userProfileId, state, offset, limit, cancellationToken };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetOrders", ______typeParameters0);
                 var ______result = await ((System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.OrderList>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.Order> GetOrderByOrderKey(System.Guid orderKey)
            {
                var ______arguments = new object[] { orderKey };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetOrderByOrderKey", ______typeParameters1);
                 var ______result = await ((System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.Order>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.Order> CreateOrder(global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.OrderContent orderContent)
            {
                var ______arguments = new object[] { orderContent };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateOrder", ______typeParameters2);
                 var ______result = await ((System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.Order>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async System.Threading.Tasks.Task UpdateOrder(System.Guid orderKey, global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.OrderContent orderContent)
            {
                var ______arguments = new object[] { orderKey, orderContent };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateOrder", ______typeParameters3);
                 await ((System.Threading.Tasks.Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }
            /// <inheritdoc />
            public async System.Threading.Tasks.Task UpdateDomicileAddress(System.Guid orderKey, global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.DomicileAddress domicileAddress)
            {
                var ______arguments = new object[] { orderKey, domicileAddress };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateDomicileAddress", ______typeParameters4);
                 await ((System.Threading.Tasks.Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }
            /// <inheritdoc />
            public async System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.OrderPrice> GetPrice(System.Guid orderKey)
            {
                var ______arguments = new object[] { orderKey };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPrice", ______typeParameters5);
                 var ______result = await ((System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.OrderPrice>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.Approval> ApproveOrder(System.Guid orderKey)
            {
                var ______arguments = new object[] { orderKey };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("ApproveOrder", ______typeParameters6);
                 var ______result = await ((System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.Approval>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }

            /// <inheritdoc />
            public async System.Threading.Tasks.Task DeleteOrder(System.Guid orderKey)
            {
                var ______arguments = new object[] { orderKey };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeleteOrder", ______typeParameters7);
                 await ((System.Threading.Tasks.Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }
        }
    }
}
#pragma warning restore
