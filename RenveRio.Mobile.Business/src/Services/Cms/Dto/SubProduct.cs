/*
 * A named sub-product whose price is kept as a string.
 */
namespace RenveRio.Mobile.Business.Services.Cms.Dto;

public class SubProduct
{
    public string Price { get; set; }

    public string Title { get; set; }
}
