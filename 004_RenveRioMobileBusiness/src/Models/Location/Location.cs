using System.Globalization;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Models.Location;

/// <summary>
/// A location of the location search with what the lists show about it: the distance from the
/// user and whether it is open now. The open state is worked out from the calculated opening hours
/// when the location is made and again on UpdateOpeningHours.
/// A location of the location search with what the screens show about it: its distance from the
/// user and its opening state, worked out from the computed opening hours the service sends.
/// Locations are equal by id.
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
    /// Within this time before closing a location counts as closing soon.
    public static readonly TimeSpan CloseSoonThreshold = TimeSpan.FromHours(1);

    /// Shared by every instance; until it is set, distances are measured from latitude 0, longitude
    /// 0, which counts as unknown.
    /// </summary>
    public static GpsDto HomeLocation { get; set; } = new GpsDto { Latitude = 0, Longitude = 0 };

    /// <summary>
    /// Kilometres from HomeLocation, recomputed on each read; 0 when either position is unknown.
    /// Distance in km from <see cref="HomeLocation"/>, recomputed on each read.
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
    /// The distance as shown: metres below 1 km (in steps of 10 m), else km with one decimal, e.g.
    /// "450 m" or "2.3 km"; empty while it is unknown.
    public string DistanceToShow
        get
        {
            var distance = Distance;
            if (distance <= 0)
            {
                return string.Empty;
            }

            return distance < 1
                ? $"{Math.Max(10, Math.Round(distance * 100) * 10):0} m"
                : string.Format(CultureInfo.InvariantCulture, "{0:0.0} km", distance);
        }
    }


    public OpenType OpenType { get; private set; } = OpenType.Closed;

    /// Time until the location closes (when open) or opens (when closed); zero when unknown.
    public TimeSpan OpenedUp { get; private set; } = TimeSpan.Zero;

    public TimeSpan OpenCloseTimeAccessible => OpenedUp;

    /// Time of day of the next closing (when open) or opening (when closed).
    /// </summary>
    public TimeSpan? NextOpenCloseTime { get; private set; }

    /// <summary>
    /// How long until the next closing or opening; zero when there is none.
    /// </summary>
    public TimeSpan OpenCloseTimeAccessible { get; private set; }

    /// <summary>
    /// OpenCloseTimeAccessible as short text, e.g. "1 d 2 h 5 min"; empty when zero.
    /// </summary>
    public string OpenedUpToShow { get; private set; } = string.Empty;

    /// <summary>
    /// For deserialising stored locations; call UpdateOpeningHours afterwards.
    /// </summary>
    /// <see cref="OpenedUp"/> as shown, e.g. "45 min", "2 h 05 min" or "1 d 3 h".
    public string OpenedUpToShow => OpenedUp <= TimeSpan.Zero
        ? string.Empty
        : OpenedUp.Days > 0
            ? $"{OpenedUp.Days} d {OpenedUp.Hours} h"
            : OpenedUp.Hours > 0
                ? $"{OpenedUp.Hours} h {OpenedUp.Minutes:00} min"
                : $"{Math.Max(1, OpenedUp.Minutes)} min";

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
    /// Works out the opening state for now. Opening periods that meet (e.g. 08:00–12:00 and
    /// 12:00–18:00, or 22:00–24:00 and 00:00–02:00 the next day) count as one.
    public void UpdateOpeningHours() => UpdateOpeningHours(DateTimeOffsetProvider.Now.DateTime);

    public void UpdateOpeningHours(DateTime now)
        var periods = GetOpeningPeriods();
        var days = CalculatedOpeningHours?.Select(day => day.Date.Date).Distinct().Count() ?? 0;

        var current = periods.FirstOrDefault(period => period.Start <= now && now < period.End);
            var closesIn = current.End - now;
            OpenType = current.End - current.Start >= TimeSpan.FromDays(days) && days > 0
                ? OpenType.TwentyFourSeven
                : closesIn <= CloseSoonThreshold ? OpenType.CloseNow : OpenType.Open;
            OpenedUp = OpenType == OpenType.TwentyFourSeven ? TimeSpan.Zero : closesIn;
            NextOpenCloseTime = OpenType == OpenType.TwentyFourSeven ? null : current.End.TimeOfDay;

        OpenType = OpenType.Closed;
        var next = periods.FirstOrDefault(period => period.Start > now);
        OpenedUp = next == default ? TimeSpan.Zero : next.Start - now;
        NextOpenCloseTime = next == default ? null : next.Start.TimeOfDay;

    /// <summary>
    /// A link that opens this location in the app, e.g. sellevex://location/12345.
    public Uri CreateLink() => new($"sellevex://location/{Uri.EscapeDataString(Id ?? string.Empty)}");

    public override bool Equals(object obj) => obj is Location other && other.Id == Id;

    public override int GetHashCode() => Id?.GetHashCode() ?? 0;

    private List<(DateTime Start, DateTime End)> GetOpeningPeriods()
        var periods = (CalculatedOpeningHours ?? [])
            .SelectMany(day => (day.OpeningHours ?? []).Select(hours => (
            .Where(period => period.End > period.Start)
            .OrderBy(period => period.Start)

        var merged = new List<(DateTime Start, DateTime End)>();
        foreach (var period in periods)
            if (merged.Count > 0 && period.Start <= merged[^1].End)
                merged[^1] = (merged[^1].Start, period.End > merged[^1].End ? period.End : merged[^1].End);
            else
                merged.Add(period);

        return merged;
    }
}
