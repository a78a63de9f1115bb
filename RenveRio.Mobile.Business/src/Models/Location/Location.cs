using System.Globalization;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Models.Location;

/// <summary>
/// A location of the location search with what the lists show about it: the distance from the
/// user and whether it is open now. The open state is worked out from the calculated opening hours
/// when the location is made and again on UpdateOpeningHours.
/// </summary>
public class Location : LocationDto, ILocationObject
{
    /// <summary>
    /// Minutes before closing from which an open location counts as closing soon.
    /// </summary>
    public const int ClosingSoonMinutes = 30;

    private const int MinutesPerDay = 24 * 60;

    /// <summary>
    /// Shared by every instance; until it is set, distances are measured from latitude 0,
    /// longitude 0, which counts as unknown (distance 0).
    /// </summary>
    public static GpsDto HomeLocation { get; set; } = new GpsDto { Latitude = 0, Longitude = 0 };

    /// <summary>
    /// Kilometres from HomeLocation, recomputed on each read; 0 when either position is unknown.
    /// </summary>
    public double Distance => LocationHelper.CalculateDistance(Gps, HomeLocation);

    /// <summary>
    /// The distance as text: metres below one kilometre ("450 m"), else kilometres with one decimal
    /// ("2.3 km" in the current culture); empty when the distance is unknown.
    /// </summary>
    public string DistanceToShow => Distance switch
    {
        <= 0 => string.Empty,
        < 1 => $"{Math.Round(Distance * 1000 / 10) * 10:0} m",
        _ => Distance.ToString("0.0", CultureInfo.CurrentCulture) + " km"
    };

    public string NameAndAdditionalName => string.IsNullOrWhiteSpace(AdditionalName) ? Name : $"{Name} {AdditionalName}";

    public OpenType OpenType { get; private set; }

    /// <summary>
    /// The time of day of the next closing (when open) or opening (when closed); null when there is
    /// none in the known opening hours.
    /// </summary>
    public TimeSpan? NextOpenCloseTime { get; private set; }

    /// <summary>
    /// How long until the next closing or opening; zero when there is none.
    /// </summary>
    public TimeSpan OpenCloseTimeAccessible { get; private set; }

    /// <summary>
    /// How long until the next closing or opening, as the widgets read it.
    /// </summary>
    public TimeSpan OpenedUp => OpenCloseTimeAccessible;

    /// <summary>
    /// OpenCloseTimeAccessible as short text, e.g. "1 d 2 h 5 min"; empty when zero.
    /// </summary>
    public string OpenedUpToShow { get; private set; } = string.Empty;

    /// <summary>
    /// For deserialising stored locations; call UpdateOpeningHours afterwards.
    /// </summary>
    public Location()
    {
    }

    public Location(LocationDto location)
    {
        Id = location.Id;
        Name = location.Name;
        TypeName = location.TypeName;
        AdditionalName = location.AdditionalName;
        AccessInformation = location.AccessInformation;
        Gps = location.Gps;
        Address = location.Address;
        CalculatedOpeningHours = location.CalculatedOpeningHours;
        Products = location.Products;
        Counters = location.Counters;
        Details = location.Details;

        UpdateOpeningHours();
    }

    /// <summary>
    /// Works out OpenType, NextOpenCloseTime and the time until then for the current time
    /// (DateTimeProvider.Now).
    /// </summary>
    public void UpdateOpeningHours()
    {
        var now = DateTimeProvider.Now;
        var days = (CalculatedOpeningHours ?? Array.Empty<CalculatedOpeningHoursDto>())
            .Where(day => day?.OpeningHours is { Count: > 0 })
            .OrderBy(day => day.Date)
            .ToList();

        NextOpenCloseTime = null;
        OpenCloseTimeAccessible = TimeSpan.Zero;

        if (days.Count == 0)
        {
            OpenType = OpenType.Unknown;
            OpenedUpToShow = string.Empty;
            return;
        }

        var intervals = days
            .SelectMany(day => day.OpeningHours.Select(hours => (
                Start: day.Date.Date.AddMinutes(hours.StartTime),
                End: day.Date.Date.AddMinutes(hours.EndTime))))
            .Where(interval => interval.End > interval.Start)
            .OrderBy(interval => interval.Start)
            .ToList();

        var today = days.FirstOrDefault(day => day.Date.Date == now.Date);
        if (today is not null && CoversWholeDay(today))
        {
            OpenType = OpenType.TwentyFourSeven;
            OpenedUpToShow = string.Empty;
            return;
        }

        var current = intervals.FirstOrDefault(interval => interval.Start <= now && now < interval.End);
        if (current != default)
        {
            // Intervals that follow without a gap keep the location open.
            var closing = current.End;
            foreach (var next in intervals.Where(interval => interval.Start > current.Start))
            {
                if (next.Start > closing)
                {
                    break;
                }

                closing = next.End > closing ? next.End : closing;
            }

            OpenCloseTimeAccessible = closing - now;
            NextOpenCloseTime = closing.TimeOfDay;
            OpenType = OpenCloseTimeAccessible <= TimeSpan.FromMinutes(ClosingSoonMinutes) ? OpenType.CloseNow : OpenType.Open;
        }
        else
        {
            OpenType = OpenType.Closed;
            var opening = intervals.FirstOrDefault(interval => interval.Start > now);
            if (opening != default)
            {
                OpenCloseTimeAccessible = opening.Start - now;
                NextOpenCloseTime = opening.Start.TimeOfDay;
            }
        }

        OpenedUpToShow = FormatDuration(OpenCloseTimeAccessible);
    }

    /// <summary>
    /// A link that opens this location in the app, e.g. sellevex://location/12345 (the custom URL
    /// detector opens it in the location finder).
    /// </summary>
    public Uri CreateLink() => new($"sellevex://location/{Uri.EscapeDataString(Id ?? string.Empty)}");

    /// <summary>
    /// Locations are equal by id, so a favourite and a search result of the same place match.
    /// </summary>
    public override bool Equals(object obj) => obj is Location other && other.Id == Id;

    public override int GetHashCode() => Id?.GetHashCode() ?? 0;

    private static bool CoversWholeDay(CalculatedOpeningHoursDto day)
    {
        var covered = 0d;
        foreach (var hours in day.OpeningHours.OrderBy(hours => hours.StartTime))
        {
            if (hours.StartTime > covered)
            {
                return false;
            }

            covered = Math.Max(covered, hours.EndTime);
        }

        return covered >= MinutesPerDay;
    }

    private static string FormatDuration(TimeSpan duration)
    {
        if (duration <= TimeSpan.Zero)
        {
            return string.Empty;
        }

        var text = duration.Days > 0 ? $"{duration.Days} d " : string.Empty;
        text += duration.Hours > 0 ? $"{duration.Hours} h " : string.Empty;
        return text + $"{duration.Minutes} min";
    }
}
