using System.Globalization;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Models.Location;

/// <summary>
/// A location of the location search with what the screens show about it: its distance from the
/// user and its opening state, worked out from the computed opening hours the service sends.
/// Locations are equal by id.
/// </summary>
public class Location : LocationDto, ILocationObject
{
    /// <summary>
    /// Within this time before closing a location counts as closing soon.
    /// </summary>
    public static readonly TimeSpan CloseSoonThreshold = TimeSpan.FromHours(1);

    /// <summary>
    /// Shared by every instance; until it is set, distances are measured from latitude 0, longitude
    /// 0, which counts as unknown.
    /// </summary>
    public static GpsDto HomeLocation { get; set; } = new GpsDto { Latitude = 0, Longitude = 0 };

    /// <summary>
    /// Distance in km from <see cref="HomeLocation"/>, recomputed on each read.
    /// </summary>
    public double Distance => LocationHelper.CalculateDistance(Gps, HomeLocation);

    /// <summary>
    /// The distance as shown: metres below 1 km (in steps of 10 m), else km with one decimal, e.g.
    /// "450 m" or "2.3 km"; empty while it is unknown.
    /// </summary>
    public string DistanceToShow
    {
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

    public string NameAndAdditionalName => string.IsNullOrWhiteSpace(AdditionalName) ? Name : $"{Name} {AdditionalName}";

    public OpenType OpenType { get; private set; } = OpenType.Closed;

    /// <summary>
    /// Time until the location closes (when open) or opens (when closed); zero when unknown.
    /// </summary>
    public TimeSpan OpenedUp { get; private set; } = TimeSpan.Zero;

    public TimeSpan OpenCloseTimeAccessible => OpenedUp;

    /// <summary>
    /// Time of day of the next closing (when open) or opening (when closed).
    /// </summary>
    public TimeSpan? NextOpenCloseTime { get; private set; }

    /// <summary>
    /// <see cref="OpenedUp"/> as shown, e.g. "45 min", "2 h 05 min" or "1 d 3 h".
    /// </summary>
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
    /// Works out the opening state for now. Opening periods that meet (e.g. 08:00–12:00 and
    /// 12:00–18:00, or 22:00–24:00 and 00:00–02:00 the next day) count as one.
    /// </summary>
    public void UpdateOpeningHours() => UpdateOpeningHours(DateTimeOffsetProvider.Now.DateTime);

    public void UpdateOpeningHours(DateTime now)
    {
        var periods = GetOpeningPeriods();
        var days = CalculatedOpeningHours?.Select(day => day.Date.Date).Distinct().Count() ?? 0;

        var current = periods.FirstOrDefault(period => period.Start <= now && now < period.End);
        if (current != default)
        {
            var closesIn = current.End - now;
            OpenType = current.End - current.Start >= TimeSpan.FromDays(days) && days > 0
                ? OpenType.TwentyFourSeven
                : closesIn <= CloseSoonThreshold ? OpenType.CloseNow : OpenType.Open;
            OpenedUp = OpenType == OpenType.TwentyFourSeven ? TimeSpan.Zero : closesIn;
            NextOpenCloseTime = OpenType == OpenType.TwentyFourSeven ? null : current.End.TimeOfDay;
            return;
        }

        OpenType = OpenType.Closed;
        var next = periods.FirstOrDefault(period => period.Start > now);
        OpenedUp = next == default ? TimeSpan.Zero : next.Start - now;
        NextOpenCloseTime = next == default ? null : next.Start.TimeOfDay;
    }

    /// <summary>
    /// A link that opens this location in the app, e.g. sellevex://location/12345.
    /// </summary>
    public Uri CreateLink() => new($"sellevex://location/{Uri.EscapeDataString(Id ?? string.Empty)}");

    public override bool Equals(object obj) => obj is Location other && other.Id == Id;

    public override int GetHashCode() => Id?.GetHashCode() ?? 0;

    private List<(DateTime Start, DateTime End)> GetOpeningPeriods()
    {
        var periods = (CalculatedOpeningHours ?? [])
            .SelectMany(day => (day.OpeningHours ?? []).Select(hours => (
                Start: day.Date.Date.AddMinutes(hours.StartTime),
                End: day.Date.Date.AddMinutes(hours.EndTime))))
            .Where(period => period.End > period.Start)
            .OrderBy(period => period.Start)
            .ToList();

        var merged = new List<(DateTime Start, DateTime End)>();
        foreach (var period in periods)
        {
            if (merged.Count > 0 && period.Start <= merged[^1].End)
            {
                merged[^1] = (merged[^1].Start, period.End > merged[^1].End ? period.End : merged[^1].End);
            }
            else
            {
                merged.Add(period);
            }
        }

        return merged;
    }
}
