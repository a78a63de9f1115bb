/*
 * Lists the dates, time windows and places offered for a collection; each list stays null until
 * assigned.
 */
namespace RenveRio.Mobile.Business.Services.AVGK.Dto;

public class CollectionAvailability
{
    public List<DateTime> CollectionDates { get; set; }

    public List<CollectionTimeWindow> CollectionTimeWindows { get; set; }

    public List<CollectionPlace> CollectionPlaces { get; set; }
}
