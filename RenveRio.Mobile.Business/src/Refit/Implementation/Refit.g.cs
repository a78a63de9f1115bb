using System;
using System.Net.Http;

#nullable enable annotations
#nullable disable warnings

#pragma warning disable CS8931

namespace Refit.Implementation {
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Net.Http;
    using global::System.Threading.Tasks;

    static partial class Generated {
        partial class RenveRioMobileBusinessServicesDalmeNixIDalmeNixServiceApi : global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi
        {
            /// <inheritdoc />
            public async Task RefuseMailpiece(string terminalId, string notificationCode, string compartmentId)
            {
                var ______arguments = new object[] { terminalId, notificationCode, compartmentId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("RefuseMailpiece", ______typeParameters9);
                await ((Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.DepositCheck> Check(string terminalId, global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.DepositCheckRequest request)
            {
                var ______arguments = new object[] { terminalId, request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Check", ______typeParameters10);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.DepositCheck>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.CompartmentDeposit> Open(Guid sessionId, string terminalId, global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.DepositRequest request)
            {
                var ______arguments = new object[] { sessionId, terminalId, request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Open", ______typeParameters11);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.CompartmentDeposit>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task Open(Guid sessionId, string terminalId, string compartmentId, global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.DepositRequest request)
            {
                var ______arguments = new object[] { sessionId, terminalId, compartmentId, request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Open", ______typeParameters12);
                await ((Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Dto.Response.CanBiggerCompartmentOpenResponse> OpenBigger(Guid sessionId, string terminalId, string compartmentId)
            {
                var ______arguments = new object[] { sessionId, terminalId, compartmentId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("OpenBigger", ______typeParameters13);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Dto.Response.CanBiggerCompartmentOpenResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.CompartmentDeposit> OpenBigger(Guid sessionId, string terminalId, string compartmentId, global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.DepositRequest request)
            {
                var ______arguments = new object[] { sessionId, terminalId, compartmentId, request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("OpenBigger", ______typeParameters14);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.CompartmentDeposit>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task Enforce(Guid sessionId, string terminalId, string compartmentId, global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.DepositRequest request)
            {
                var ______arguments = new object[] { sessionId, terminalId, compartmentId, request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Enforce", ______typeParameters15);
                await ((Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Response.PreferredPaymentMethodResponse> PreferredPaymentMethod()
            {
                var ______arguments = new object[] {};
                var ______func = requestBuilder.BuildRestResultFuncForMethod("PreferredPaymentMethod", Array.Empty<Type>());
                return await ((Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Response.PreferredPaymentMethodResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Dto.Response.AccountBalanceResponse> Saldo()
            {
                var ______arguments = new object[] {};
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Saldo", Array.Empty<Type>());
                return await ((Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Dto.Response.AccountBalanceResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Response.BillingOnlinePaymentUrlResponse> Initiate(Guid sessionId, string terminalId, global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.PaymentInitiatorRequest request)
            {
                var ______arguments = new object[] { sessionId, terminalId, request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Initiate", ______typeParameters16);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Response.BillingOnlinePaymentUrlResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Dto.Response.OneClickPaymentResponse> OneClickPayment(Guid sessionId, string terminalId, global::RenveRio.Mobile.Business.Services.DalmeNix.Dto.Request.OneClickPaymentRequest request)
            {
                var ______arguments = new object[] { sessionId, terminalId, request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("OneClickPayment", ______typeParameters17);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Dto.Response.OneClickPaymentResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            /// <inheritdoc />
            public async Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Tariff> Tariff(Guid sessionId, global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.DepositRequest request)
            {
                var ______arguments = new object[] { sessionId, request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Tariff", ______typeParameters18);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Tariff>)______func(Client, ______arguments)).ConfigureAwait(false);
            }
            async Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Session> global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi.CreateSession(string terminalId)
            {
                var ______arguments = new object[] { terminalId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateSession", ______typeParameters19);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Session>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            async Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Session> global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi.GetSession(string terminalId, Guid sessionId)
            {
                var ______arguments = new object[] { terminalId, sessionId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetSession", ______typeParameters20);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Session>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            async Task global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi.DeleteSession(string terminalId, Guid sessionId)
            {
                var ______arguments = new object[] { terminalId, sessionId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeleteSession", ______typeParameters21);
                await ((Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            async Task global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi.SendConfirmation(Guid sessionId, string terminalId, global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.EmailConfirmationRequest request)
            {
                var ______arguments = new object[] { sessionId, terminalId, request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("SendConfirmation", ______typeParameters22);
                await ((Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            async Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Terminal> global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi.Lookup(string terminalSupplierIdentifier)
            {
                var ______arguments = new object[] { terminalSupplierIdentifier };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Lookup", ______typeParameters23);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Terminal>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            async Task<string> global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi.Illustration(Guid sessionId, string terminalId)
            {
                var ______arguments = new object[] { sessionId, terminalId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Illustration", ______typeParameters24);
                return await ((Task<string>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            async Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.CompartmentClosed> global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi.IsClosed(Guid sessionId, string terminalId, string compartmentId)
            {
                var ______arguments = new object[] { sessionId, terminalId, compartmentId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("IsClosed", ______typeParameters25);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.CompartmentClosed>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            async Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.CompartmentAvailableList> global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi.AvailableSizes(Guid sessionId, string terminalId)
            {
                var ______arguments = new object[] { sessionId, terminalId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("AvailableSizes", ______typeParameters26);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.CompartmentAvailableList>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            async Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.MailpieceWithdrawalList> global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi.GetMailpieceWithdrawalList(Guid sessionId, string terminalId, string notificationCode)
            {
                var ______arguments = new object[] { sessionId, terminalId, notificationCode };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetMailpieceWithdrawalList", ______typeParameters27);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.MailpieceWithdrawalList>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            async Task global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi.WithdrawMailpiece(Guid sessionId, string terminalId, string notificationCode, string compartmentId, global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.WithdrawalRequest request)
            {
                var ______arguments = new object[] { sessionId, terminalId, notificationCode, compartmentId, request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("WithdrawMailpiece", ______typeParameters28);
                await ((Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            async Task global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi.RefuseMailpiece(string terminalId, string notificationCode, string compartmentId)
            {
                var ______arguments = new object[] { terminalId, notificationCode, compartmentId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("RefuseMailpiece", ______typeParameters29);
                await ((Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            async Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.DepositCheck> global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi.Check(string terminalId, global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.DepositCheckRequest request)
            {
                var ______arguments = new object[] { terminalId, request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Check", ______typeParameters30);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.DepositCheck>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            async Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.CompartmentDeposit> global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi.Open(Guid sessionId, string terminalId, global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.DepositRequest request)
            {
                var ______arguments = new object[] { sessionId, terminalId, request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Open", ______typeParameters31);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.CompartmentDeposit>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            async Task global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi.Open(Guid sessionId, string terminalId, string compartmentId, global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.DepositRequest request)
            {
                var ______arguments = new object[] { sessionId, terminalId, compartmentId, request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Open", ______typeParameters32);
                await ((Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            async Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Dto.Response.CanBiggerCompartmentOpenResponse> global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi.OpenBigger(Guid sessionId, string terminalId, string compartmentId)
            {
                var ______arguments = new object[] { sessionId, terminalId, compartmentId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("OpenBigger", ______typeParameters33);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Dto.Response.CanBiggerCompartmentOpenResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            async Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.CompartmentDeposit> global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi.OpenBigger(Guid sessionId, string terminalId, string compartmentId, global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.DepositRequest request)
            {
                var ______arguments = new object[] { sessionId, terminalId, compartmentId, request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("OpenBigger", ______typeParameters34);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.CompartmentDeposit>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            async Task global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi.Enforce(Guid sessionId, string terminalId, string compartmentId, global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.DepositRequest request)
            {
                var ______arguments = new object[] { sessionId, terminalId, compartmentId, request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Enforce", ______typeParameters35);
                await ((Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            async Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Response.PreferredPaymentMethodResponse> global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi.PreferredPaymentMethod()
            {
                var ______arguments = new object[] {};
                var ______func = requestBuilder.BuildRestResultFuncForMethod("PreferredPaymentMethod", Array.Empty<Type>());
                return await ((Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Response.PreferredPaymentMethodResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            async Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Dto.Response.AccountBalanceResponse> global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi.Saldo()
            {
                var ______arguments = new object[] {};
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Saldo", Array.Empty<Type>());
                return await ((Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Dto.Response.AccountBalanceResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            async Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Response.BillingOnlinePaymentUrlResponse> global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi.Initiate(Guid sessionId, string terminalId, global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.PaymentInitiatorRequest request)
            {
                var ______arguments = new object[] { sessionId, terminalId, request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Initiate", ______typeParameters36);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Response.BillingOnlinePaymentUrlResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            async Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Dto.Response.OneClickPaymentResponse> global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi.OneClickPayment(Guid sessionId, string terminalId, global::RenveRio.Mobile.Business.Services.DalmeNix.Dto.Request.OneClickPaymentRequest request)
            {
                var ______arguments = new object[] { sessionId, terminalId, request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("OneClickPayment", ______typeParameters37);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Dto.Response.OneClickPaymentResponse>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

            async Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Tariff> global::RenveRio.Mobile.Business.Services.DalmeNix.IDalmeNixServiceApi.Tariff(Guid sessionId, global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request.DepositRequest request)
            {
                var ______arguments = new object[] { sessionId, request };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("Tariff", ______typeParameters38);
                return await ((Task<global::RenveRio.Mobile.Business.Services.DalmeNix.Model.Tariff>)______func(Client, ______arguments)).ConfigureAwait(false);
            }

        }
    }
}
