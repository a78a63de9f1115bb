/*
 * Wraps the optional list of goods items in one response.
 */
namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;

public class GoodsListResponse
{
    public IEnumerable<GoodsResponse>? Goods { get; set; }
}
