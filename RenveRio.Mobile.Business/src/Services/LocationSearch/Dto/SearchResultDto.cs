/*
 * Text search hit with its POI type and subtype, a position, and a bounding box given by two
 * corners.
 */
namespace RenveRio.Mobile.Business.Services.LocationSearch.Dto;

public class SearchResultDto
{
    public string Id { get; set; }
    public string Name { get; set; }
    public string PoiType { get; set; }
    public string PoiSubType { get; set; }
    public GpsDto Position { get; set; }
    public GpsDto BboxFrom { get; set; }
    public GpsDto BboxTo { get; set; }
}
