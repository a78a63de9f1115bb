/*
 * Describes goods in a damage case with a type, a no-goods flag, an optional currency and value,
 * and a description.
 */
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Request;

public class GoodsRequest
{
    public GoodsType GoodsType { get; set; }

    public bool IsNoGoods { get; set; }

    public CurrencyType? Currency { get; set; }

    public string Description { get; set; }

    public decimal? Value { get; set; }
}
