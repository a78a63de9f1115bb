/*
 * Describes one goods item of a case, with an optional Value, and tells whether its data suffices.
 */
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;

public class GoodsResponse
{
    public long GoodsId { get; set; }
    public GoodsType GoodsType { get; set; }

    public bool IsNoGoods { get; set; }

    public CurrencyType? Currency { get; set; }

    public string? Description { get; set; }

    public decimal? Value { get; set; }

    public bool IsComplete
    {
        get
        {
            // "Value is > 0" is false for null, so a missing Value fails like zero unless
            // IsNoGoods is set; Currency and a non-empty Description are required too.
            return IsNoGoods || (Value is > 0
                                 && Currency is not null
                                 && !string.IsNullOrEmpty(Description));
        }
    }
}
