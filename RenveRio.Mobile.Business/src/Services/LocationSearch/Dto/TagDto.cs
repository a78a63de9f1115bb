/*
 * One location tag with its count and category, optional group and item sort keys, optional flags,
 * and web and mobile links; the nullable members may be absent.
 */
namespace RenveRio.Mobile.Business.Services.LocationSearch.Dto;

public class TagDto
{
    public string Tag { get; set; }
    public int Count { get; set; }
    public string Cat { get; set; }
    public string Id { get; set; }
    public string Desc { get; set; }
    public string Rectype { get; set; }
    public string Group { get; set; }
    public int? GroupSortKey { get; set; }
    public int? ItemSortKey { get; set; }
    public bool? Priv { get; set; }
    public bool? Biz { get; set; }
    public bool? List { get; set; }
    public string Url { get; set; }
    public string UrlMobile { get; set; }
}
