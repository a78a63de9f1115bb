using RenveRio.Mobile.Business.Services.HouseService.Dto;
using Refit;

namespace RenveRio.Mobile.Business.Services.HouseService
{
    /// <summary>
    /// 房屋服务API接口
    /// </summary>
    public interface IHouseServiceApi
    {
        
        /// <summary>
        /// 获取服务列表
        /// </summary>
        /// <returns>服务列表</returns>
        [Get("/v3/service/list")]
        Task<ServiceList> GetServices();
    }
}
