using System.Threading.Tasks;
using RenveRio.Mobile.Business.Services.Cms.Dto;

namespace RenveRio.Mobile.Business.Abstraction;

public interface ICmsService
{
    /// <summary>
    /// Width is required here; the dashboard model defaults image width to zero.
    /// </summary>
    Task<Dashboard> GetDashboardAsync(double width);
	
    Task<byte[]> GetDataFromUrlAsync(string url);

    string GetCmsWebViewUrl(string cmsPagePath);

    /// <summary>
    /// The address the remote config holds for the key; caller names the asking code in the log.
    /// </summary>
    string GetUrl(string key, [System.Runtime.CompilerServices.CallerMemberName] string caller = "-");
}
