/*
 * Describes one goods item of a case in compact form and tells whether its data suffices.
 */
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.Compact;

public class CompactGoodsResponse
{
    public long GoodsId { get; set; }
    public GoodsType GoodsType { get; set; }

    public bool IsNoGoods { get; set; }

    public CurrencyType? Currency { get; set; }

    public string? Description { get; set; }
    public decimal Value { get; set; }

    /// <summary>
    /// Complete when IsNoGoods is set, or when Value is above zero, Currency is present and
    /// Description is non-empty; Value 0 with all else set fails.
    /// </summary>
    public bool IsComplete
    {
        get
        {
            return IsNoGoods || (Value > decimal.Zero && Currency is not null &&
                                 !string.IsNullOrEmpty(Description));
        }
    }
}
