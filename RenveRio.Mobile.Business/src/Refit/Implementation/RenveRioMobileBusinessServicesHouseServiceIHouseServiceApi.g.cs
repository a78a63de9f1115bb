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
        partial class RenveRioMobileBusinessServicesHouseServiceIHouseServiceApi : global::RenveRio.Mobile.Business.Services.HouseService.IHouseServiceApi
        {
            public async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.HouseService.Dto.ExecutionDayList> GetExecutionDays(string filter)
            {
                var ______arguments = new object[] { filter };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetExecutionDays", ______typeParameters );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.HouseService.Dto.ExecutionDayList>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
            
            async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.HouseService.Dto.ExecutionDayList> global::RenveRio.Mobile.Business.Services.HouseService.IHouseServiceApi.GetExecutionDays(string filter)
            {
                var ______arguments = new object[] { filter };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetExecutionDays", ______typeParameters4 );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.HouseService.Dto.ExecutionDayList>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
            
            public async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.HouseService.Dto.DomicileServiceOrderList> GetOrders(global::System.Nullable<int> limit, global::System.Nullable<int> offset, global::System.Nullable<global::RenveRio.Mobile.Business.Services.HouseService.Dto.Enum.DomicileServiceOrderStatus> status, global::System.Nullable<global::System.Threading.CancellationToken> cancellationToken)
            {
                var ______arguments = new object[] { limit, offset, status, cancellationToken };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetOrders", ______typeParameters0 );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.HouseService.Dto.DomicileServiceOrderList>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
            
            async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.HouseService.Dto.DomicileServiceOrderList> global::RenveRio.Mobile.Business.Services.HouseService.IHouseServiceApi.GetOrders(global::System.Nullable<int> limit, global::System.Nullable<int> offset, global::System.Nullable<global::RenveRio.Mobile.Business.Services.HouseService.Dto.Enum.DomicileServiceOrderStatus> status, global::System.Nullable<global::System.Threading.CancellationToken> cancellationToken)
            {
                var ______arguments = new object[] { limit, offset, status, cancellationToken };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetOrders", ______typeParameters5 );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.HouseService.Dto.DomicileServiceOrderList>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
            
            public async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.HouseService.Dto.DomicileServiceOrder> CreateOrder(global::RenveRio.Mobile.Business.Services.HouseService.Dto.DomicileServiceOrder domicileServiceOrder)
            {
                var ______arguments = new object[] { domicileServiceOrder };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateOrder", ______typeParameters1 );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.HouseService.Dto.DomicileServiceOrder>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
            
            async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.HouseService.Dto.DomicileServiceOrder> global::RenveRio.Mobile.Business.Services.HouseService.IHouseServiceApi.CreateOrder(global::RenveRio.Mobile.Business.Services.HouseService.Dto.DomicileServiceOrder domicileServiceOrder)
            {
                var ______arguments = new object[] { domicileServiceOrder };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("CreateOrder", ______typeParameters6 );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.HouseService.Dto.DomicileServiceOrder>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
            
            public async global::System.Threading.Tasks.Task DeleteOrder(string orderId)
            {
                var ______arguments = new object[] { orderId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeleteOrder", ______typeParameters2 );
                await ((global::System.Threading.Tasks.Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }
            
            async global::System.Threading.Tasks.Task global::RenveRio.Mobile.Business.Services.HouseService.IHouseServiceApi.DeleteOrder(string orderId)
            {
                var ______arguments = new object[] { orderId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("DeleteOrder", ______typeParameters7 );
                await ((global::System.Threading.Tasks.Task)______func(Client, ______arguments)).ConfigureAwait(false);
            }
            
            public async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.HouseService.Dto.DomicileServiceOrder> GetOrder(string orderId)
            {
                var ______arguments = new object[] { orderId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetOrder", ______typeParameters3 );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.HouseService.Dto.DomicileServiceOrder>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
            
            async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.HouseService.Dto.DomicileServiceOrder> global::RenveRio.Mobile.Business.Services.HouseService.IHouseServiceApi.GetOrder(string orderId)
            {
                var ______arguments = new object[] { orderId };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetOrder", ______typeParameters8 );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.HouseService.Dto.DomicileServiceOrder>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
            
            async global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.HouseService.Dto.ServiceList> global::RenveRio.Mobile.Business.Services.HouseService.IHouseServiceApi.GetServices()
            {
                var ______arguments = new object[] { };
                var ______func = requestBuilder.BuildRestResultFuncForMethod("GetServices", new global::System.Type[] { } );
                var ______result = await ((global::System.Threading.Tasks.Task<global::RenveRio.Mobile.Business.Services.HouseService.Dto.ServiceList>)______func(Client, ______arguments)).ConfigureAwait(false);
                return ______result;
            }
            
            static readonly global::System.Type[] ______typeParameters = new global::System.Type[] { typeof(string) };
            static readonly global::System.Type[] ______typeParameters0 = new global::System.Type[] { typeof(global::System.Nullable<int>), typeof(global::System.Nullable<int>), typeof(global::System.Nullable<global::RenveRio.Mobile.Business.Services.HouseService.Dto.Enum.DomicileServiceOrderStatus>), typeof(global::System.Nullable<global::System.Threading.CancellationToken>) };
            static readonly global::System.Type[] ______typeParameters1 = new global::System.Type[] { typeof(global::RenveRio.Mobile.Business.Services.HouseService.Dto.DomicileServiceOrder) };
            static readonly global::System.Type[] ______typeParameters2 = new global::System.Type[] { typeof(string) };
            static readonly global::System.Type[] ______typeParameters3 = new global::System.Type[] { typeof(string) };
            static readonly global::System.Type[] ______typeParameters4 = new global::System.Type[] { typeof(string) };
            static readonly global::System.Type[] ______typeParameters5 = new global::System.Type[] { typeof(global::System.Nullable<int>), typeof(global::System.Nullable<int>), typeof(global::System.Nullable<global::RenveRio.Mobile.Business.Services.HouseService.Dto.Enum.DomicileServiceOrderStatus>), typeof(global::System.Nullable<global::System.Threading.CancellationToken>) };
            static readonly global::System.Type[] ______typeParameters6 = new global::System.Type[] { typeof(global::RenveRio.Mobile.Business.Services.HouseService.Dto.DomicileServiceOrder) };
            static readonly global::System.Type[] ______typeParameters7 = new global::System.Type[] { typeof(string) };
            static readonly global::System.Type[] ______typeParameters8 = new global::System.Type[] { typeof(string) };
        }
    }
}
#pragma warning restore
