/*
 * A Refit client for the CMS. GetDashboardAsync puts languageCode in the path and sends platform
 * and messageImageWidth as query keys, and GetData fetches a given path and returns the raw
 * HttpContent.
 */
using RenveRio.Mobile.Business.Services.Cms.Dto;
using RenveRio.Mobile.Business.Services.Headers;
using Refit;

namespace RenveRio.Mobile.Business.Services.Cms;

[PostApiHeaders("CMS", null, " ")]
public interface ICmsServiceApi
{
    [Get("/{languageCode}/app/api/dashboard")]
    Task<Dashboard> GetDashboardAsync(string languageCode, [Query][AliasAs("platform")] string platform, [Query][AliasAs("messageImageWidth")] int imageWidth);

    [Get("/{**pathAndQuery}")]
    [QueryUriFormat(UriFormat.Unescaped)]
    public Task<HttpContent> GetData([Query] string pathAndQuery);
}
