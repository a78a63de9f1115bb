/*
 * From and To are kept as raw strings, and nothing here parses them as times.
 */
namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

public class PredictionTimeWindow
{
    public string? From { get; set; }
    public string? To { get; set; }
}
