/*
 * Info text for a location, paired with its description.
 */
namespace RenveRio.Mobile.Business.Services.LocationSearch.Dto;

public class InfoTextDto
{
    public string Description { get; set; }
    public string Text { get; set; }
}
