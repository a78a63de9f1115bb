#pragma warning disable
#nullable enable
namespace Refit.Implementation
{
    internal static partial class Generated
    {
        private partial class RenveRioMobileBusinessServicesPickAtHomeV2IPickAtHomeV2ServiceApi : global::RenveRio.Mobile.Business.Services.PickAtHome.V2.IPickAtHomeV2ServiceApi
        {
            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.OrderCollectionInstructions> GetOrderInstructions(global::System.Guid orderKey)
            {
                var ______arguments = new object[] { orderKey };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetOrderInstructions", ______typeParameters8);
                var ______result = (global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.OrderCollectionInstructions>)______func(Client, ______arguments);
                return await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.Parcel> CreateParcelOrder(global::System.Guid orderKey, string mailpieceId, global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ParcelContent parcelContent)
            {
                var ______arguments = new object[] { orderKey, mailpieceId, parcelContent };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateParcelOrder", ______typeParameters9);
                var ______result = (global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.Parcel>)______func(Client, ______arguments);
                return await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ParcelCollectionInstructions> GetParcelInstructions(global::System.Guid orderKey, global::System.Guid parcelKey)
            {
                var ______arguments = new object[] { orderKey, parcelKey };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetParcelInstructions", ______typeParameters10);
                var ______result = (global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ParcelCollectionInstructions>)______func(Client, ______arguments);
                return await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ParcelIdentifier> GetParcel(global::System.Guid orderKey, global::System.Guid parcelKey)
            {
                var ______arguments = new object[] { orderKey, parcelKey };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetParcel", ______typeParameters11);
                var ______result = (global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ParcelIdentifier>)______func(Client, ______arguments);
                return await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task UpdateParcel(global::System.Guid orderKey, global::System.Guid parcelKey, global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ParcelContent parcelContent)
            {
                var ______arguments = new object[] { orderKey, parcelKey, parcelContent };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateParcel", ______typeParameters12);
                var ______result = (global::System.Threading.Tasks.Task)______func(Client, ______arguments);
                await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task UpdateSenderAddress(global::System.Guid orderKey, global::System.Guid parcelKey, global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.SenderAddress senderAddress)
            {
                var ______arguments = new object[] { orderKey, parcelKey, senderAddress };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateSenderAddress", ______typeParameters13);
                var ______result = (global::System.Threading.Tasks.Task)______func(Client, ______arguments);
                await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task UpdateRecipientAddress(global::System.Guid orderKey, global::System.Guid parcelKey, global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.RecipientAddress recipientAddress)
            {
                var ______arguments = new object[] { orderKey, parcelKey, recipientAddress };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateRecipientAddress", ______typeParameters14);
                var ______result = (global::System.Threading.Tasks.Task)______func(Client, ______arguments);
                await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ParcelState> GetParcelState(global::System.Guid orderKey, global::System.Guid parcelKey)
            {
                var ______arguments = new object[] { orderKey, parcelKey };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetParcelState", ______typeParameters15);
                var ______result = (global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ParcelState>)______func(Client, ______arguments);
                return await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task DeleteParcel(global::System.Guid orderKey, global::System.Guid parcelKey)
            {
                var ______arguments = new object[] { orderKey, parcelKey };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeleteParcel", ______typeParameters16);
                var ______result = (global::System.Threading.Tasks.Task)______func(Client, ______arguments);
                await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ReorderInformation> ReorderParcel(global::System.Guid orderKey, global::System.Guid parcelKey, global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ReorderParcel reorderParcel)
            {
                var ______arguments = new object[] { orderKey, parcelKey, reorderParcel };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("ReorderParcel", ______typeParameters17);
                var ______result = (global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ReorderInformation>)______func(Client, ______arguments);
                return await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.HouseCollectionInstructions> global::RenveRio.Mobile.Business.Services.PickAtHome.V2.IPickAtHomeV2ServiceApi.GetInstructions(string houseKey)
            {
                var ______arguments = new object[] { houseKey };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetInstructions", ______typeParameters18);
                var ______result = (global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.HouseCollectionInstructions>)______func(Client, ______arguments);
                return await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.OrderList> global::RenveRio.Mobile.Business.Services.PickAtHome.V2.IPickAtHomeV2ServiceApi.GetOrders(string mailpieceId, string userProfileId, global::RenveRio.Mobile.Business.Services.PickAtHome.V2.FilterStateType? state, int offset, int limit, global::System.Threading.CancellationToken? cancellationToken)
            {
                var ______arguments = new object[] { mailpieceId, userProfileId, state, offset, limit, cancellationToken };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetOrders", ______typeParameters19);
                var ______result = (global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.OrderList>)______func(Client, ______arguments);
                return await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.Order> global::RenveRio.Mobile.Business.Services.PickAtHome.V2.IPickAtHomeV2ServiceApi.GetOrderByOrderKey(global::System.Guid orderKey)
            {
                var ______arguments = new object[] { orderKey };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetOrderByOrderKey", ______typeParameters20);
                var ______result = (global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.Order>)______func(Client, ______arguments);
                return await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.Order> global::RenveRio.Mobile.Business.Services.PickAtHome.V2.IPickAtHomeV2ServiceApi.CreateOrder(global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.OrderContent orderContent)
            {
                var ______arguments = new object[] { orderContent };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateOrder", ______typeParameters21);
                var ______result = (global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.Order>)______func(Client, ______arguments);
                return await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            async global::System.Threading.Tasks.Task global::RenveRio.Mobile.Business.Services.PickAtHome.V2.IPickAtHomeV2ServiceApi.UpdateOrder(global::System.Guid orderKey, global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.OrderContent orderContent)
            {
                var ______arguments = new object[] { orderKey, orderContent };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateOrder", ______typeParameters22);
                var ______result = (global::System.Threading.Tasks.Task)______func(Client, ______arguments);
                await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            async global::System.Threading.Tasks.Task global::RenveRio.Mobile.Business.Services.PickAtHome.V2.IPickAtHomeV2ServiceApi.UpdateDomicileAddress(global::System.Guid orderKey, global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.DomicileAddress domicileAddress)
            {
                var ______arguments = new object[] { orderKey, domicileAddress };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateDomicileAddress", ______typeParameters23);
                var ______result = (global::System.Threading.Tasks.Task)______func(Client, ______arguments);
                await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.OrderPrice> global::RenveRio.Mobile.Business.Services.PickAtHome.V2.IPickAtHomeV2ServiceApi.GetPrice(global::System.Guid orderKey)
            {
                var ______arguments = new object[] { orderKey };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetPrice", ______typeParameters24);
                var ______result = (global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.OrderPrice>)______func(Client, ______arguments);
                return await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.Approval> global::RenveRio.Mobile.Business.Services.PickAtHome.V2.IPickAtHomeV2ServiceApi.ApproveOrder(global::System.Guid orderKey)
            {
                var ______arguments = new object[] { orderKey };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("ApproveOrder", ______typeParameters25);
                var ______result = (global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.Approval>)______func(Client, ______arguments);
                return await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            async global::System.Threading.Tasks.Task global::RenveRio.Mobile.Business.Services.PickAtHome.V2.IPickAtHomeV2ServiceApi.DeleteOrder(global::System.Guid orderKey)
            {
                var ______arguments = new object[] { orderKey };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeleteOrder", ______typeParameters26);
                var ______result = (global::System.Threading.Tasks.Task)______func(Client, ______arguments);
                await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.OrderCollectionInstructions> global::RenveRio.Mobile.Business.Services.PickAtHome.V2.IPickAtHomeV2ServiceApi.GetOrderInstructions(global::System.Guid orderKey)
            {
                var ______arguments = new object[] { orderKey };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetOrderInstructions", ______typeParameters27);
                var ______result = (global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.OrderCollectionInstructions>)______func(Client, ______arguments);
                return await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.Parcel> global::RenveRio.Mobile.Business.Services.PickAtHome.V2.IPickAtHomeV2ServiceApi.CreateParcelOrder(global::System.Guid orderKey, string mailpieceId, global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ParcelContent parcelContent)
            {
                var ______arguments = new object[] { orderKey, mailpieceId, parcelContent };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateParcelOrder", ______typeParameters28);
                var ______result = (global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.Parcel>)______func(Client, ______arguments);
                return await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ParcelCollectionInstructions> global::RenveRio.Mobile.Business.Services.PickAtHome.V2.IPickAtHomeV2ServiceApi.GetParcelInstructions(global::System.Guid orderKey, global::System.Guid parcelKey)
            {
                var ______arguments = new object[] { orderKey, parcelKey };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetParcelInstructions", ______typeParameters29);
                var ______result = (global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ParcelCollectionInstructions>)______func(Client, ______arguments);
                return await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ParcelIdentifier> global::RenveRio.Mobile.Business.Services.PickAtHome.V2.IPickAtHomeV2ServiceApi.GetParcel(global::System.Guid orderKey, global::System.Guid parcelKey)
            {
                var ______arguments = new object[] { orderKey, parcelKey };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetParcel", ______typeParameters30);
                var ______result = (global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ParcelIdentifier>)______func(Client, ______arguments);
                return await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            async global::System.Threading.Tasks.Task global::RenveRio.Mobile.Business.Services.PickAtHome.V2.IPickAtHomeV2ServiceApi.UpdateParcel(global::System.Guid orderKey, global::System.Guid parcelKey, global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ParcelContent parcelContent)
            {
                var ______arguments = new object[] { orderKey, parcelKey, parcelContent };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateParcel", ______typeParameters31);
                var ______result = (global::System.Threading.Tasks.Task)______func(Client, ______arguments);
                await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            async global::System.Threading.Tasks.Task global::RenveRio.Mobile.Business.Services.PickAtHome.V2.IPickAtHomeV2ServiceApi.UpdateSenderAddress(global::System.Guid orderKey, global::System.Guid parcelKey, global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.SenderAddress senderAddress)
            {
                var ______arguments = new object[] { orderKey, parcelKey, senderAddress };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateSenderAddress", ______typeParameters32);
                var ______result = (global::System.Threading.Tasks.Task)______func(Client, ______arguments);
                await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            async global::System.Threading.Tasks.Task global::RenveRio.Mobile.Business.Services.PickAtHome.V2.IPickAtHomeV2ServiceApi.UpdateRecipientAddress(global::System.Guid orderKey, global::System.Guid parcelKey, global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.RecipientAddress recipientAddress)
            {
                var ______arguments = new object[] { orderKey, parcelKey, recipientAddress };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("UpdateRecipientAddress", ______typeParameters33);
                var ______result = (global::System.Threading.Tasks.Task)______func(Client, ______arguments);
                await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ParcelState> global::RenveRio.Mobile.Business.Services.PickAtHome.V2.IPickAtHomeV2ServiceApi.GetParcelState(global::System.Guid orderKey, global::System.Guid parcelKey)
            {
                var ______arguments = new object[] { orderKey, parcelKey };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetParcelState", ______typeParameters34);
                var ______result = (global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ParcelState>)______func(Client, ______arguments);
                return await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            async global::System.Threading.Tasks.Task global::RenveRio.Mobile.Business.Services.PickAtHome.V2.IPickAtHomeV2ServiceApi.DeleteParcel(global::System.Guid orderKey, global::System.Guid parcelKey)
            {
                var ______arguments = new object[] { orderKey, parcelKey };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeleteParcel", ______typeParameters35);
                var ______result = (global::System.Threading.Tasks.Task)______func(Client, ______arguments);
                await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ReorderInformation> global::RenveRio.Mobile.Business.Services.PickAtHome.V2.IPickAtHomeV2ServiceApi.ReorderParcel(global::System.Guid orderKey, global::System.Guid parcelKey, global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ReorderParcel reorderParcel)
            {
                var ______arguments = new object[] { orderKey, parcelKey, reorderParcel };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("ReorderParcel", ______typeParameters36);
                var ______result = (global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ReorderInformation>)______func(Client, ______arguments);
                return await ______result.ConfigureAwait(false);
            }
            private static readonly global::System.Type[] ______typeParameters = new global::System.Type[] { typeof(string) };
            private static readonly global::System.Type[] ______typeParameters0 = new global::System.Type[] { typeof(string), typeof(string), typeof(global::RenveRio.Mobile.Business.Services.PickAtHome.V2.FilterStateType?), typeof(int), typeof(int), typeof(global::System.Threading.CancellationToken?) };
            private static readonly global::System.Type[] ______typeParameters1 = new global::System.Type[] { typeof(global::System.Guid) };
            private static readonly global::System.Type[] ______typeParameters2 = new global::System.Type[] { typeof(global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.OrderContent) };
            private static readonly global::System.Type[] ______typeParameters3 = new global::System.Type[] { typeof(global::System.Guid), typeof(global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.OrderContent) };
            private static readonly global::System.Type[] ______typeParameters4 = new global::System.Type[] { typeof(global::System.Guid), typeof(global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.DomicileAddress) };
            private static readonly global::System.Type[] ______typeParameters5 = new global::System.Type[] { typeof(global::System.Guid) };
            private static readonly global::System.Type[] ______typeParameters6 = new global::System.Type[] { typeof(global::System.Guid) };
            private static readonly global::System.Type[] ______typeParameters7 = new global::System.Type[] { typeof(global::System.Guid) };
            private static readonly global::System.Type[] ______typeParameters8 = new global::System.Type[] { typeof(global::System.Guid) };
            private static readonly global::System.Type[] ______typeParameters9 = new global::System.Type[] { typeof(global::System.Guid), typeof(string), typeof(global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ParcelContent) };
            private static readonly global::System.Type[] ______typeParameters10 = new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Guid) };
            private static readonly global::System.Type[] ______typeParameters11 = new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Guid) };
            private static readonly global::System.Type[] ______typeParameters12 = new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Guid), typeof(global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ParcelContent) };
            private static readonly global::System.Type[] ______typeParameters13 = new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Guid), typeof(global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.SenderAddress) };
            private static readonly global::System.Type[] ______typeParameters14 = new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Guid), typeof(global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.RecipientAddress) };
            private static readonly global::System.Type[] ______typeParameters15 = new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Guid) };
            private static readonly global::System.Type[] ______typeParameters16 = new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Guid) };
            private static readonly global::System.Type[] ______typeParameters17 = new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Guid), typeof(global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ReorderParcel) };
            private static readonly global::System.Type[] ______typeParameters18 = new global::System.Type[] { typeof(string) };
            private static readonly global::System.Type[] ______typeParameters19 = new global::System.Type[] { typeof(string), typeof(string), typeof(global::RenveRio.Mobile.Business.Services.PickAtHome.V2.FilterStateType?), typeof(int), typeof(int), typeof(global::System.Threading.CancellationToken?) };
            private static readonly global::System.Type[] ______typeParameters20 = new global::System.Type[] { typeof(global::System.Guid) };
            private static readonly global::System.Type[] ______typeParameters21 = new global::System.Type[] { typeof(global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.OrderContent) };
            private static readonly global::System.Type[] ______typeParameters22 = new global::System.Type[] { typeof(global::System.Guid), typeof(global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.OrderContent) };
            private static readonly global::System.Type[] ______typeParameters23 = new global::System.Type[] { typeof(global::System.Guid), typeof(global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.DomicileAddress) };
            private static readonly global::System.Type[] ______typeParameters24 = new global::System.Type[] { typeof(global::System.Guid) };
            private static readonly global::System.Type[] ______typeParameters25 = new global::System.Type[] { typeof(global::System.Guid) };
            private static readonly global::System.Type[] ______typeParameters26 = new global::System.Type[] { typeof(global::System.Guid) };
            private static readonly global::System.Type[] ______typeParameters27 = new global::System.Type[] { typeof(global::System.Guid) };
            private static readonly global::System.Type[] ______typeParameters28 = new global::System.Type[] { typeof(global::System.Guid), typeof(string), typeof(global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ParcelContent) };
            private static readonly global::System.Type[] ______typeParameters29 = new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Guid) };
            private static readonly global::System.Type[] ______typeParameters30 = new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Guid) };
            private static readonly global::System.Type[] ______typeParameters31 = new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Guid), typeof(global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ParcelContent) };
            private static readonly global::System.Type[] ______typeParameters32 = new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Guid), typeof(global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.SenderAddress) };
            private static readonly global::System.Type[] ______typeParameters33 = new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Guid), typeof(global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.RecipientAddress) };
            private static readonly global::System.Type[] ______typeParameters34 = new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Guid) };
            private static readonly global::System.Type[] ______typeParameters35 = new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Guid) };
            private static readonly global::System.Type[] ______typeParameters36 = new global::System.Type[] { typeof(global::System.Guid), typeof(global::System.Guid), typeof(global::RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.ReorderParcel) };
        }
    }
}
#pragma warning restore
#nullable restore
#pragma warning disable
#nullable enable
namespace Refit.Implementation
{
    internal static partial class Generated
    {
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::RenveRio.Mobile.BusinessRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude=true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private partial class RenveRioMobileBusinessServicesScannerTargetDataServiceIScannerTargetDataServiceApi : global::RenveRio.Mobile.Business.Services.ScannerTargetDataService.IScannerTargetDataServiceApi
        {
            private readonly global::Refit.IRequestBuilder requestBuilder;
            
            public global::System.Net.Http.HttpClient Client { get; }
            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto.TargetList> GetTargets(global::RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto.Enum.AppPlatformType platformType, int? maxTargets)
            {
                var ______arguments = new object[] { platformType, maxTargets };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetTargets", ______typeParameters);
                var ______result = (global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto.TargetList>)______func(Client, ______arguments);
                return await ______result.ConfigureAwait(false);
            }
            
            /// <inheritdoc />
            public async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto.ActionList> GetActions(global::System.Guid targetId, global::RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto.Enum.AppPlatformType platformType)
            {
                var ______arguments = new object[] { targetId, platformType };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetActions", ______typeParameters0);
                var ______result = (global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto.ActionList>)______func(Client, ______arguments);
                return await ______result.ConfigureAwait(false);
            }
            public RenveRioMobileBusinessServicesScannerTargetDataServiceIScannerTargetDataServiceApi(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
        }
    }
}
#pragma warning restore
#nullable restore
