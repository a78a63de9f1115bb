/*
 * Turns a Location into display values and screen-reader text for one search result. The
 * constructor first copies the location's fields into notifying properties and converts the
 * optional next open/close time. SetupAccessibility then fills the private readable strings
 * through the translation service, and the two Build methods join those strings into the
 * accessible descriptions. This order matters because the descriptions read Name, AdditionalName,
 * Address and the private strings, so they must be built after all of these are set. The
 * descriptions are built only once, so later property changes do not rebuild them.
 */
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.ViewModel.Utilities;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using Location = RenveRio.Mobile.Business.Models.Location.Location;

namespace RenveRio.Mobile.ViewModel.Pages.LocationSearch;

public class LocationCellViewModel : BaseViewModel, ILocationSearchResultViewModel
{
    public Location Location { get; }

    public LocationCellViewModel(Location location, IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // This is resolved first because SetupAccessibility uses its CurrentCulture to format the
        // distance. GetRequiredService throws if no ICurrentAppContext is registered.
        _currentAppContext = serviceProvider.GetRequiredService<ICurrentAppContext>();

        Location = location;

        LocationId = Location.Id;
        Name = Location.Name;
        AdditionalName = Location.AdditionalName;
        // Address is null when the location has no address, and a null value becomes empty text in
        // the interpolated description.
        Address = Location.Address?.AddressAsString;
        Distance = Location.Distance;
        DistanceToShow = Location.DistanceToShow;
        Position = Location.Gps;
        OpenStatus = Location.OpenType;
        OpenUpToShow = Location.OpenedUpToShow;

        // Without a next open/close time, both OpenCloseTime and _openCloseTimeAccessible stay
        // null, so the open-close description ends with an empty line.
        if (Location.NextOpenCloseTime.HasValue)
        {
            // TimeOnly.FromTimeSpan throws for a span that is negative or 24 hours or longer.
            OpenCloseTime = TimeOnly.FromTimeSpan(Location.NextOpenCloseTime.Value);
            // TimeSpan's default format is used, so 9.5 hours becomes "09:30:00".
            _openCloseTimeAccessible = Location.NextOpenCloseTime.Value.ToString();
        }

        SetupAccessibility(location);

        AccessibleDescription = BuildAccessibleDescription();
        OpenCloseTimeAccessibleDescription = BuildOpenCloseTimeAccessibleDescription();
    }

    private void SetupAccessibility(Location location)
    {
        _openStatusAccessible = OpenTypeAccessibilityUtility.ConvertToOpenStatusToReadableString(location.OpenType, TranslationService);

        // The open-type wording is produced only for OpenType.OpenedUpTo, and every other type
        // leaves an empty line in the description.
        _openTypeAccessible = location.OpenType == OpenType.OpenedUpTo
            ? OpenTypeAccessibilityUtility.ConvertToReadableString(location.OpenType, TranslationService)
            : string.Empty;

        // This reads the location's own OpenCloseTimeAccessible value, not the
        // _openCloseTimeAccessible field set in the constructor.
        _openedUpTimeAccessible = TimeSpanAccessibilityUtility.OpenedUpTimeAccessible(location.OpenCloseTimeAccessible, TranslationService);

        // A distance of zero or less produces no distance text, so a zero distance is never read
        // aloud.
        _distanceToShowAccessible = location.Distance > 0.0 
            ? DistanceAccessibilityUtility.ConvertToReadableDistance(location.Distance, Location.HomeLocation, _currentAppContext.CurrentCulture, TranslationService) 
            : string.Empty;
    }

    private string BuildAccessibleDescription()
    {
        // The description has seven parts, one per line, and empty parts still emit their newline.
        // For example, any open type other than OpenedUpTo gives a blank fourth line.
        return $"{Name}{Environment.NewLine}{AdditionalName}{Environment.NewLine}{Address}{Environment.NewLine}{_openTypeAccessible}{Environment.NewLine}{_openStatusAccessible}{Environment.NewLine}{_openedUpTimeAccessible}{Environment.NewLine}{_distanceToShowAccessible}";
    }

    private string BuildOpenCloseTimeAccessibleDescription()
    {

        // The description has three lines: the open status, the opened-up time, and the
        // unformatted next open/close time string.
        return $"{_openStatusAccessible}{Environment.NewLine}{_openedUpTimeAccessible}{Environment.NewLine}{_openCloseTimeAccessible}";
    }

    [Reactive] private string _locationId;
    public string LocationId
    {
        get => _locationId;
        set => this.RaiseAndSetIfChanged(ref _locationId, value);
    }

    [Reactive] private TimeOnly? _openCloseTime;
    public TimeOnly? OpenCloseTime
    {
        get => _openCloseTime;
        set => this.RaiseAndSetIfChanged(ref _openCloseTime, value);
    }

    [Reactive] private OpenType _openStatus;
    public OpenType OpenStatus
    {
        get => _openStatus;
        set => this.RaiseAndSetIfChanged(ref _openStatus, value);
    }

    [Reactive] private string _openUpToShow;
    public string OpenUpToShow
    {
        get => _openUpToShow;
        set => this.RaiseAndSetIfChanged(ref _openUpToShow, value);
    }

    [Reactive] private string _name;
    public string Name
    {
        get => _name;
        set => this.RaiseAndSetIfChanged(ref _name, value);
    }

    [Reactive] private string _additionalName;
    public string AdditionalName
    {
        get => _additionalName;
        set => this.RaiseAndSetIfChanged(ref _additionalName, value);
    }

    [Reactive] private string _address;
    public string Address
    {
        get => _address;
        set => this.RaiseAndSetIfChanged(ref _address, value);
    }

    [Reactive] private double _distance;
    public double Distance
    {
        get => _distance;
        set => this.RaiseAndSetIfChanged(ref _distance, value);
    }

    [Reactive] private string _distanceToShow;
    public string DistanceToShow
    {
        get => _distanceToShow;
        set => this.RaiseAndSetIfChanged(ref _distanceToShow, value);
    }

    [Reactive] private GpsDto _position;
    public GpsDto Position
    {
        get => _position;
        set => this.RaiseAndSetIfChanged(ref _position, value);
    }

    [Reactive] private string _accessibleDescription;
    public string AccessibleDescription
    {
        get => _accessibleDescription;
        set => this.RaiseAndSetIfChanged(ref _accessibleDescription, value);
    }

    [Reactive] private string _openCloseTimeAccessibleDescription;
    public string OpenCloseTimeAccessibleDescription
    {
        get => _openCloseTimeAccessibleDescription;
        set => this.RaiseAndSetIfChanged(ref _openCloseTimeAccessibleDescription, value);
    }

    /// <summary>
    /// These readable fragments are set in the constructor and SetupAccessibility and are read only
    /// by the two Build methods.
    /// </summary>
    private string _openStatusAccessible;
    private string _openTypeAccessible;
    private string _openedUpTimeAccessible;
    private string _distanceToShowAccessible;
    private string _openCloseTimeAccessible;
    private ICurrentAppContext _currentAppContext; 
}
