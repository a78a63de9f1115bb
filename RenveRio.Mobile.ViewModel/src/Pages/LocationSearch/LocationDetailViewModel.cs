/*
 * Turns a Location set on this view model into display data for a location detail page: addresses,
 * contact numbers, free-text information, opening hours, products, holidays and services. Setting
 * Location fires one subscription, which fills these properties in a fixed order. Some of the
 * steps await tag lookups or user and customer-profile calls. Two addressing lines, for the
 * DalmeNix24 and PickPost addresses, start as translated placeholders. EvaluateCustomAddresses
 * replaces them with the signed-in user's salutation and customer number, and it runs again after
 * the activate command. The commands read the current Location and these lines to route, share,
 * call, toggle the favorite or copy an address to the clipboard.
 */
using System.Globalization;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using FluentResults;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models.Favorites;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Hub.Dto.PickPost;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI;
using Location = RenveRio.Mobile.Business.Models.Location.Location;

namespace RenveRio.Mobile.ViewModel.Pages.LocationSearch;

public class LocationDetailViewModel : BaseViewModel
{
    private readonly IFavoriteModel _favoriteModel;
    private readonly ILocationServiceModel _locationServiceModel;
    private readonly IPopupService _popupService;
    private readonly ILogger<LocationDetailViewModel> _logger;
    private readonly IAppStateService _appStateService;
    private readonly IKlpUserService _klpUserService;
    private readonly IServiceProvider _serviceProvider;
    private readonly IDialogService _dialogService;

    [Reactive]
    private Location? _location;

    [Reactive]
    private string? _address;

    [Reactive]
    private string? _phone;

    [Reactive]
    private string? _fax;

    [Reactive]
    private bool? _hasContacts;

    [Reactive]
    private bool _isFavorite;

    [Reactive]
    private bool _isActivatePickPostButtonVisible;

    /// <summary>
    /// Category key passed to GetTag when resolving product type names, so product lookups and
    /// service lookups stay apart.
    /// </summary>
    private string ProductType => "ProductType";

    private string ServiceType => "ServiceType";

    /// <summary>
    /// Mirrors whether ActivatePickPostMp24IdCommand is running. It reads false while the helper
    /// field is still unassigned during construction.
    /// </summary>
    public bool IsLoadingPickPostId => _isLoadingPickPostId?.Value ?? false;

    [Reactive]
    private string? _dalmeNix24Address;

    [Reactive]
    private string? _pickPostAddress;

    [Reactive]
    private string? _postlagerndAddress;

    [Reactive]
    private string? _dalmeNix24AddressingLine2;

    [Reactive]
    private string? _dalmeNix24AddressingLine3;

    [Reactive]
    private string? _pickPostAddressingLine2;

    [Reactive]
    private string? _pickPostAddressingLine3;

    [Reactive]
    private string? _additionalInformation;

    [Reactive]
    private bool? _hasPickPostOrPostlagerndAddress;

    /// <summary>
    /// Assigned in the constructor from the activate command's IsExecuting stream; backs
    /// IsLoadingPickPostId.
    /// </summary>
    private ObservableAsPropertyHelper<bool> _isLoadingPickPostId;

    [Reactive]
    private IReadOnlyCollection<LocationDetailServiceViewModel>? _services = null!;

    [Reactive]
    private IReadOnlyCollection<LocationDetailProductViewModel>? _products = null!;

    [Reactive]
    private IReadOnlyCollection<LocationDetailHolidayViewModel>? _holidays = null!;

    [Reactive]
    private IReadOnlyCollection<LocationDetailOpeningDayViewModel>? _nextDaysOpening = null!;

    [Reactive]
    private LocationDetailAllOpenDaysViewModel? _nextWeekOpening = null!;

    [Reactive]
    private ReactiveCommand<Unit, Unit>? _shareLocationCommand = null!;

    [Reactive]
    private ReactiveCommand<Unit, Unit>? _callCommand = null!;

    [Reactive]
    private ReactiveCommand<Unit, Unit>? _favoriteCommand = null!;

    [Reactive]
    private ReactiveCommand<Unit, Unit>? _openRouteCommand = null!;

    [Reactive]
    private ReactiveCommand<Unit, Unit>? _copyPickPostAddressCommand = null!;

    [Reactive]
    private ReactiveCommand<Unit, Unit>? _copyPostLagerndAddressCommand = null!;

    [Reactive]
    private ReactiveCommand<Unit, Unit>? _copyDalmeNix24AddressCommand = null!;

    [Reactive]
    private ReactiveCommand<Unit, Unit>? _activatePickPostMp24IdCommand = null!;

    /// <summary>
    /// All dependencies are resolved from the service provider here. GetRequiredService throws if
    /// any of them is not registered.
    /// </summary>
    public LocationDetailViewModel(IServiceProvider serviceProvider)
        : base(serviceProvider)
    {
        _favoriteModel = serviceProvider.GetRequiredService<IFavoriteModel>();
        _locationServiceModel = serviceProvider.GetRequiredService<ILocationServiceModel>();
        _appStateService = serviceProvider.GetRequiredService<IAppStateService>();
        _klpUserService = serviceProvider.GetRequiredService<IKlpUserService>();
        _popupService = PopupService;
        _serviceProvider = serviceProvider;
        _logger = _serviceProvider.GetRequiredService<ILogger<LocationDetailViewModel>>();
        _dialogService = _serviceProvider.GetRequiredService<IDialogService>();

        // The commands must exist before the IsExecuting stream below is wired, because that
        // stream is read from ActivatePickPostMp24IdCommand.
        OpenRouteCommand = CreateCommandFromTask(OpenRoute);
        FavoriteCommand = CreateCommandFromTask(Favorite);
        ShareLocationCommand = CreateCommandFromTask(ShareLocation);
        CallCommand = CreateCommandFromTask(DoCall);
        CopyPickPostAddressCommand = CreateCommandFromTask(CopyPickPostAddressToClipboard);
        CopyPostLagerndAddressCommand = CreateCommandFromTask(CopyPostLagerndAddressToClipboard);
        CopyDalmeNix24AddressCommand = CreateCommandFromTask(CopyDalmeNix24AddressToClipboard);
        ActivatePickPostMp24IdCommand = CreateCommandFromTask(ActivatePickPostMp24Id);

        // ToProperty raises change notification for IsLoadingPickPostId whenever the command
        // starts or finishes. The subscription is disposed together with the view model's other
        // subscriptions.
        ActivatePickPostMp24IdCommand.IsExecuting
            .ToProperty(this, x => x.IsLoadingPickPostId, out _isLoadingPickPostId)
            .DisposeWith(SubscriptionDisposables);

        // Placeholder addressing lines are set before the subscription, so they are in place even
        // if no location arrives or the custom-address step is skipped.
        CustomAddressToBluePrint();
        // WhenAnyValue emits the current Location straight away, which is usually null, and then
        // each new value. The async lambda is fire-and-forget, so the try/catch here is the only
        // place its exceptions are handled.
        this
            .WhenAnyValue(x => x.Location)
            .Subscribe(async location =>
            {
                try
                {
                // A null location or one without an Id leaves every derived property at its
                // previous value.
                if (location?.Id == null)
                {
                    return;
                }

                // Opening hours are recalculated before any mapping below reads
                // CalculatedOpeningHours or OpeningPeriods.
                IsFavorite = _favoriteModel.DoesLocationFavoriteExists(location.Id);
                location.UpdateOpeningHours();
                Address = location.Address?.AddressAsString;
                DalmeNix24Address = location.Details?.DalmeNix24Address?.AddressAsString;
                PickPostAddress = location.Details?.PickpostAddress?.AddressAsString;
                PostlagerndAddress = location.Details?.PostlagerndAddress?.AddressAsString;

                // Set to true when either the PickPost or the Postlagernd address string is
                // present, including when it is an empty string.
                HasPickPostOrPostlagerndAddress = PickPostAddress != null || PostlagerndAddress != null;

                // The addressing lines are personalised only when the location has a contact or a
                // DalmeNix24 address. Otherwise they keep whatever values were set last.
                if (location.Details?.Contact != null || location.Details?.DalmeNix24Address != null)
                {
                    await EvaluateCustomAddresses();
                }

                // The order matters: Phone and Fax must be set before HasContacts is computed from
                // them.
                AdditionalInformation = MapAdditionalInformation(location);
                Phone = location.Details?.Contact?.Phone;
                Fax = location.Details?.Contact?.Fax;
                HasContacts = !string.IsNullOrEmpty(Phone) || !string.IsNullOrEmpty(Fax);

                // Three upcoming calendar days for the short preview. NextWeekOpening holds the
                // grouped weekly schedule.
                NextDaysOpening = MapNextOpeningHours(location, 3);
                NextWeekOpening = MapNextOpeningDays(location);
                // Products and Services await tag lookups one code at a time, so they can appear
                // after the other properties have already updated.
                Products = await MapProducts(location);
                Holidays = MapHolidays(location);
                Services = await MapServices(location);
                }
                catch (Exception exception)
                {
                    _logger.LogError(exception, "Error while loading location details");
                }
            })
            .DisposeWith(SubscriptionDisposables);
    }

    /// <summary>
    /// The user info is fetched before the sign-in check. Both a signed-in state and a non-null
    /// user are needed for personal lines; otherwise the activate button is hidden and the
    /// placeholders come back.
    /// </summary>
    private async Task EvaluateCustomAddresses()
    {
        var klpUser = await _klpUserService.CurrentUserInfo();
        if (await _appStateService.IsUserSignedIn() && klpUser != null)
        {
            // Any gender other than "male" (compared case-insensitively), including null, gets the
            // female salutation. Example: Gender "MALE" gives the male salutation followed by a
            // space and the full name.
            var salutation = klpUser.Gender?.ToLowerInvariant() == "male"
                ? TranslationService.Translate("DamageCaseContactSalutationMale") + " " +
                  klpUser.Fullname
                : TranslationService.Translate("DamageCaseContactSalutationFemale") + " " +
                  klpUser.Fullname;

            DalmeNix24AddressingLine2 = salutation;
            PickPostAddressingLine2 = salutation;

            // A failed profile request comes back as null here, and is treated the same as an
            // inactive customer.
            var pickpostCustomer = await GetPickPostCustomerOrNull();
            // An active profile puts the customer number into both line-3 format strings and hides
            // the activate button. Missing or inactive profiles show the placeholder text and the
            // button.
            if (pickpostCustomer is { Active: true })
            {
                DalmeNix24AddressingLine3 = string.Format(
                    TranslationService.Translate("DalmeNix24_Fill_ID"),
                    pickpostCustomer.CustomerNumber);
                PickPostAddressingLine3 = string.Format(
                    TranslationService.Translate("PickPost_Fill_ID"),
                    pickpostCustomer.CustomerNumber);
                IsActivatePickPostButtonVisible = false;
            }
            else
            {
                DalmeNix24AddressingLine3 = TranslationService.Translate("DalmeNix24_ID");
                PickPostAddressingLine3 = TranslationService.Translate("PickPost_ID");
                IsActivatePickPostButtonVisible = true;
            }
        }
        else
        {
            IsActivatePickPostButtonVisible = false;
            CustomAddressToBluePrint();
        }
    }

    private void CustomAddressToBluePrint()
    {
        DalmeNix24AddressingLine2 = TranslationService.Translate("AnredeVornameName");
        DalmeNix24AddressingLine3 = TranslationService.Translate("DalmeNix24_ID");
        PickPostAddressingLine2 = TranslationService.Translate("AnredeVornameName");
        PickPostAddressingLine3 = TranslationService.Translate("PickPost_ID");
    }

    /// <summary>
    /// Swallows every exception so that address evaluation can continue without a profile.
    /// </summary>
    private async Task<PickPostCustomerProfile?> GetPickPostCustomerOrNull()
    {
        try
        {
            var customerProfile = await HubService.GetPickPostCustomerProfile();
            return customerProfile;
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Fetch, flag and write back the profile, then re-run EvaluateCustomAddresses so the lines
    /// show the customer number and the button disappears. Any exception in these steps, including
    /// one from the re-evaluation, shows a single error alert.
    /// </summary>
    private async Task ActivatePickPostMp24Id()
    {
        try
        {
            var customerProfile = await HubService.GetPickPostCustomerProfile();
            customerProfile.Active = true;
            await HubService.PutPickPostCustomerProfile(customerProfile);
            await EvaluateCustomAddresses();
        }
        catch (Exception)
        {
            await _dialogService.DisplayAlert(
                TranslationService.Translate("Error"),
                TranslationService.Translate("PickPostMP24IdActivateError"),
                TranslationService.Translate("Ok"));
        }
    }

    /// <summary>
    /// Joins the info text and the access information into one block. Example: Description "Note",
    /// Text "Ring bell", AccessInformation "Side door" gives "Note\nRing bell\n\nSide door".
    /// </summary>
    private string? MapAdditionalInformation(Location location)
    {
        var description = string.Empty;

        var hasAdditional = !string.IsNullOrEmpty(location.AccessInformation);
        // The info text counts only when both its Description and its Text are non-empty. A
        // description alone is dropped.
        var hasInfoText = !string.IsNullOrEmpty(location.Details?.InfoText?.Description) &&
                          !string.IsNullOrEmpty(location.Details?.InfoText?.Text);

        if (hasInfoText)
        {
            if (location.Details?.InfoText != null)
            {
                description += location.Details.InfoText.Description + "\n" +
                               location.Details.InfoText.Text;

                if (hasAdditional)
                {
                    description += "\n\n";
                }
            }
        }

        if (hasAdditional)
        {
            description += location.AccessInformation;
        }

        // Returns null rather than an empty string when neither part exists, so the view can tell
        // the two apart. Trim removes only leading and trailing whitespace.
        return description == string.Empty ? null : description.Trim();
    }

    /// <summary>
    /// Groups the location's service codes by the Group of their first tag. Only codes whose first
    /// tag has List set are included.
    /// </summary>
    private async Task<IReadOnlyCollection<LocationDetailServiceViewModel>> MapServices(Location location)
    {
        if (location.Details?.Services == null)
        {
            return Array.Empty<LocationDetailServiceViewModel>();
        }

        // SortedDictionary keeps the groups ordered by group name with the default string
        // comparer. Within a group, services stay in the order of location.Details.Services.
        var tags = new SortedDictionary<string, List<TagDto>>();

        foreach (var serviceCode in location.Details.Services)
        {
            var tagsFromServices = await _locationServiceModel.GetTag(serviceCode, ServiceType);
            if (tagsFromServices is { Count: > 0 } &&
                tagsFromServices.FirstOrDefault() is { List: true } tagDto)
            {
                if (!tags.ContainsKey(tagDto.Group))
                {
                    tags.Add(tagDto.Group, new List<TagDto>());
                }

                tags[tagDto.Group].Add(tagDto);
            }
        }

        // Each group becomes one view model, with the group name as Title and the tag descriptions
        // as its lines.
        return tags
            .Select(tmpTags => new LocationDetailServiceViewModel(ServiceProvider)
            {
                Title = tmpTags.Key,
                Services = tmpTags.Value.Select(p => p.Desc).ToList()
            })
            .ToList();
    }

    /// <summary>
    /// Only the first opening period is used. Its sorted opening hours come as runs of days, and
    /// each run becomes one row labelled with a single day or with a day range.
    /// </summary>
    private LocationDetailAllOpenDaysViewModel? MapNextOpeningDays(Location location)
    {
        var openingHour = location.Details?
                              .OpeningPeriods?
                              .FirstOrDefault() is { } detailsOpeningPeriods
            ? detailsOpeningPeriods
            : null;

        if (openingHour == null)
        {
            return null;
        }

        var openingHoursSorted = openingHour.GetSortedOpeningHours();
        var week = new LocationDetailAllOpenDaysViewModel(ServiceProvider)
        {
            To = openingHour.DateTo,
            From = openingHour.DateFrom
        };
        var days = new List<LocationDetailOpeningDayViewModel>();
        week.Days = days;

        // Example: a run from Monday to Friday gives the "FromToWeekDays" text formatted with both
        // day names. A single-day run gives just that day's name.
        for (int i = 0; i < openingHoursSorted.Count(); i++)
        {
            var openingDay = openingHoursSorted.ElementAt(i);
            var startDay = openingDay.First();
            var endDay = openingDay.Last();
            // Only the first run can be labelled "today", and only when it starts on today's
            // weekday. Later runs always show the weekday name.
            var day = i == 0 && DateTimeProvider.Today.DayOfWeek == startDay.Key
                ? TranslationService.Translate("Today_dd")
                : DateTimeFormatInfo.CurrentInfo.GetDayName(startDay.Key);

            // Morning and Afternoon come from the start day's first and last slot. A slot marked
            // as appointment-only shows that text instead of the time span.
            var openingFirst = startDay.First();
            var openingLast = startDay.LastOrDefault();
            var viewModel = new LocationDetailOpeningDayViewModel(ServiceProvider)
            {
                Day = startDay.Key == endDay.Key
                    ? day
                    : string.Format(TranslationService.Translate("FromToWeekDays"), day,
                        DateTimeFormatInfo.CurrentInfo.GetDayName(endDay.Key)),
                Morning = openingFirst.AppointmentOnly ?? openingFirst.TimeSpanAsString,
            };

            // A day with one slot has no separate afternoon, because its first and last entries
            // are the same object.
            if (openingFirst != openingLast && openingLast != null)
            {
                viewModel.Afternoon = openingLast.AppointmentOnly ?? openingLast.TimeSpanAsString;
            }

            days.Add(viewModel);
        }

        return week;
    }

    private IReadOnlyCollection<LocationDetailOpeningDayViewModel>? MapNextOpeningHours(
        Location location,
        int numberOfDays)
    {
        // Locations with TypeName "004PSTMAT" get no short preview, the same as locations without
        // calculated hours.
        if (location.CalculatedOpeningHours == null ||
            location.TypeName == "004PSTMAT")
        {
            return Array.Empty<LocationDetailOpeningDayViewModel>();
        }

        var nextXDay = GetNextXDay(location, numberOfDays);
        var days = new List<LocationDetailOpeningDayViewModel>();
        // Entries can be null when fewer upcoming days exist than requested. Those entries, and
        // days without opening hours, are skipped.
        for (int i = 0; i < nextXDay.Count; i++)
        {
            var day = nextXDay.ElementAt(i);
            if (day?.OpeningHours == null)
            {
                continue;
            }

            var (morning, afternoon) = SetOpeningHoursForNextDays(day.OpeningHours);
            days.Add(new LocationDetailOpeningDayViewModel(ServiceProvider)
            {
                Day = DateTimeFormatInfo.CurrentInfo.GetDayName(day.Date.DayOfWeek),
                Morning = morning,
                Afternoon = afternoon,
            });
        }

        return days;
    }

    /// <summary>
    /// Uses the first slot as the morning and the second as the afternoon; any further slots are
    /// ignored. First() requires at least one slot.
    /// </summary>
    private (string Morning, string Afternoon) SetOpeningHoursForNextDays(
        IReadOnlyCollection<OpeningHoursDto> openingHour)
    {
        var afternoon = string.Empty;
        if (openingHour.Count > 1)
        {
            afternoon = openingHour.ElementAt(1).TimeSpanAsString;
        }

        return (openingHour.First().TimeSpanAsString, afternoon);
    }

    /// <summary>
    /// Walks CalculatedOpeningHours in their given order and keeps the first numberOfDays entries
    /// dated at or after the current instant. Slots left unfilled stay null.
    /// </summary>
    private IReadOnlyCollection<CalculatedOpeningHoursDto> GetNextXDay(
        Location location,
        int numberOfDays)
    {
        if (location.CalculatedOpeningHours == null)
        {
            return Array.Empty<CalculatedOpeningHoursDto>();
        }

        var openingHours = new CalculatedOpeningHoursDto[numberOfDays];
        var nowDateTimeOffset = DateTimeOffsetProvider.Now;
        int numberOfDaysCounter = 0;
        foreach (var calculatedOpeningHoursDto in location.CalculatedOpeningHours)
        {
            // The comparison includes the time of day. An entry whose Date is earlier than now is
            // skipped even if it falls on today.
            if (calculatedOpeningHoursDto.Date >= nowDateTimeOffset)
            {
                openingHours[numberOfDaysCounter++] = calculatedOpeningHoursDto;
                // Stops as soon as the array is full, so numberOfDaysCounter never goes past the
                // array's bounds.
                if (numberOfDays == numberOfDaysCounter)
                {
                    break;
                }
            }
        }

        return openingHours;
    }

    /// <summary>
    /// Each holiday shows "Closed" unless it has opening hours. If it has them, they are joined one
    /// per line.
    /// </summary>
    private IReadOnlyCollection<LocationDetailHolidayViewModel>? MapHolidays(Location location)
    {
        if (location.Details?.Holidays == null)
        {
            return Array.Empty<LocationDetailHolidayViewModel>();
        }

        var openingHolidaysCollection = new List<LocationDetailHolidayViewModel>();
        foreach (var holiday in location.Details.Holidays)
        {
            var viewModel = new LocationDetailHolidayViewModel(ServiceProvider)
            {
                Title = holiday.Name,
                Date = holiday.Date.Date
            };

            openingHolidaysCollection.Add(viewModel);

            var openOrClose = TranslationService.Translate("Closed");
            if (holiday.OpeningHours != null)
            {
                var openingHours = string.Empty;
                // Every slot except the last uses its newline variant. Example: two slots give the
                // first span with a newline, then the second span. An empty OpeningHours list
                // produces an empty string, not "Closed".
                foreach (var viewModelOpeningHour in holiday.OpeningHours)
                {
                    openingHours += viewModelOpeningHour ==
                                    holiday.OpeningHours.LastOrDefault()
                        ? viewModelOpeningHour.TimeSpanAsString
                        : viewModelOpeningHour.TimeSpanAsStringWithNewLine;
                }

                openOrClose = openingHours;
            }

            viewModel.OpenOrClose = openOrClose;
        }

        return openingHolidaysCollection;
    }

    /// <summary>
    /// Products whose type name resolves to no tags are left out. The rest take the first tag's
    /// description as Title.
    /// </summary>
    private async Task<IReadOnlyCollection<LocationDetailProductViewModel>> MapProducts(
        Location location)
    {
        if (location.Products == null)
        {
            return Array.Empty<LocationDetailProductViewModel>();
        }

        var bis = TranslationService.Translate("bis");
        var productViewModels = new List<LocationDetailProductViewModel>();
        foreach (var product in location.Products)
        {
            // The "is var tags" pattern always matches, so tags.Count > 0 is the only filter.
            if (await _locationServiceModel.GetTag(product.TypeName, ProductType) is var tags &&
                tags.Count > 0)
            {
                var viewModel = new LocationDetailProductViewModel(ServiceProvider)
                {
                    Title = tags.First().Desc
                };

                productViewModels.Add(viewModel);
                // Each sorted deadline becomes a row, with its key as the Day and its value as the
                // Afternoon text. The translated word "bis" is passed in for building the deadline
                // text.
                viewModel.OpeningHours = product
                    .GetSortedDeadlines(bis)
                    .Select(deadline => new LocationDetailOpeningDayViewModel(ServiceProvider)
                    {
                        Day = deadline.Key,
                        Afternoon = deadline.Value
                    })
                    .ToList();
            }
        }

        return productViewModels;
    }


    #region Properties

    /// <summary>
    /// Every property in this region raises PropertyChanged through RaiseAndSetIfChanged, and only
    /// when the new value differs from the old one.
    /// </summary>
    public Location? Location
    {
        get => _location;
        set => this.RaiseAndSetIfChanged(ref _location, value);
    }

    public string? Address
    {
        get => _address;
        set => this.RaiseAndSetIfChanged(ref _address, value);
    }

    public string? Phone
    {
        get => _phone;
        set => this.RaiseAndSetIfChanged(ref _phone, value);
    }

    public string? Fax
    {
        get => _fax;
        set => this.RaiseAndSetIfChanged(ref _fax, value);
    }

    public bool? HasContacts
    {
        get => _hasContacts;
        set => this.RaiseAndSetIfChanged(ref _hasContacts, value);
    }

    public bool IsFavorite
    {
        get => _isFavorite;
        set => this.RaiseAndSetIfChanged(ref _isFavorite, value);
    }

    public bool IsActivatePickPostButtonVisible
    {
        get => _isActivatePickPostButtonVisible;
        set => this.RaiseAndSetIfChanged(ref _isActivatePickPostButtonVisible, value);
    }

    public string? DalmeNix24Address
    {
        get => _dalmeNix24Address;
        set => this.RaiseAndSetIfChanged(ref _dalmeNix24Address, value);
    }

    public string? PickPostAddress
    {
        get => _pickPostAddress;
        set => this.RaiseAndSetIfChanged(ref _pickPostAddress, value);
    }

    public string? PostlagerndAddress
    {
        get => _postlagerndAddress;
        set => this.RaiseAndSetIfChanged(ref _postlagerndAddress, value);
    }

    public string? DalmeNix24AddressingLine2
    {
        get => _dalmeNix24AddressingLine2;
        set => this.RaiseAndSetIfChanged(ref _dalmeNix24AddressingLine2, value);
    }

    public string? DalmeNix24AddressingLine3
    {
        get => _dalmeNix24AddressingLine3;
        set => this.RaiseAndSetIfChanged(ref _dalmeNix24AddressingLine3, value);
    }

    public string? PickPostAddressingLine2
    {
        get => _pickPostAddressingLine2;
        set => this.RaiseAndSetIfChanged(ref _pickPostAddressingLine2, value);
    }

    public string? PickPostAddressingLine3
    {
        get => _pickPostAddressingLine3;
        set => this.RaiseAndSetIfChanged(ref _pickPostAddressingLine3, value);
    }

    public string? AdditionalInformation
    {
        get => _additionalInformation;
        set => this.RaiseAndSetIfChanged(ref _additionalInformation, value);
    }

    public bool? HasPickPostOrPostlagerndAddress
    {
        get => _hasPickPostOrPostlagerndAddress;
        set => this.RaiseAndSetIfChanged(ref _hasPickPostOrPostlagerndAddress, value);
    }

    public IReadOnlyCollection<LocationDetailServiceViewModel>? Services
    {
        get => _services;
        set => this.RaiseAndSetIfChanged(ref _services, value);
    }

    public IReadOnlyCollection<LocationDetailProductViewModel>? Products
    {
        get => _products;
        set => this.RaiseAndSetIfChanged(ref _products, value);
    }

    public IReadOnlyCollection<LocationDetailHolidayViewModel>? Holidays
    {
        get => _holidays;
        set => this.RaiseAndSetIfChanged(ref _holidays, value);
    }

    public IReadOnlyCollection<LocationDetailOpeningDayViewModel>? NextDaysOpening
    {
        get => _nextDaysOpening;
        set => this.RaiseAndSetIfChanged(ref _nextDaysOpening, value);
    }

    public LocationDetailAllOpenDaysViewModel? NextWeekOpening
    {
        get => _nextWeekOpening;
        set => this.RaiseAndSetIfChanged(ref _nextWeekOpening, value);
    }

    #endregion

    #region Commands

    public ReactiveCommand<Unit, Unit>? ShareLocationCommand
    {
        get => _shareLocationCommand;
        set => this.RaiseAndSetIfChanged(ref _shareLocationCommand, value);
    }

    public ReactiveCommand<Unit, Unit>? CallCommand
    {
        get => _callCommand;
        set => this.RaiseAndSetIfChanged(ref _callCommand, value);
    }

    public ReactiveCommand<Unit, Unit>? FavoriteCommand
    {
        get => _favoriteCommand;
        set => this.RaiseAndSetIfChanged(ref _favoriteCommand, value);
    }

    public ReactiveCommand<Unit, Unit>? OpenRouteCommand
    {
        get => _openRouteCommand;
        set => this.RaiseAndSetIfChanged(ref _openRouteCommand, value);
    }

    public ReactiveCommand<Unit, Unit>? CopyPickPostAddressCommand
    {
        get => _copyPickPostAddressCommand;
        set => this.RaiseAndSetIfChanged(ref _copyPickPostAddressCommand, value);
    }

    public ReactiveCommand<Unit, Unit>? CopyPostLagerndAddressCommand
    {
        get => _copyPostLagerndAddressCommand;
        set => this.RaiseAndSetIfChanged(ref _copyPostLagerndAddressCommand, value);
    }

    public ReactiveCommand<Unit, Unit>? CopyDalmeNix24AddressCommand
    {
        get => _copyDalmeNix24AddressCommand;
        set => this.RaiseAndSetIfChanged(ref _copyDalmeNix24AddressCommand, value);
    }

    public ReactiveCommand<Unit, Unit>? ActivatePickPostMp24IdCommand
    {
        get => _activatePickPostMp24IdCommand;
        set => this.RaiseAndSetIfChanged(ref _activatePickPostMp24IdCommand, value);
    }

    /// <summary>
    /// Routing starts only when GPS, name and address are all present; otherwise the command does
    /// nothing and is not tracked.
    /// </summary>
    private async Task OpenRoute()
    {
        if (Location is
            {
                Gps: not null,
                Name: not null,
                Address: not null
            } location)
        {
            Tracker.TrackSecondaryButtonClick("open-routing", TranslationService.Translate("Route"),
                "location-finder-detail");
            await PlatformFeatures.Route(
                Location.Gps.Latitude,
                Location.Gps.Longitude,
                Location.Name,
                Location.Address.AddressAsString);
        }
    }

    /// <summary>
    /// Toggles the favorite state. Removal always flips IsFavorite, while adding flips it only if
    /// the model reports success.
    /// </summary>
    private async Task Favorite()
    {
        if (Location?.Id == null)
        {
            return;
        }

        if (IsFavorite)
        {
            _favoriteModel.DeleteLocationFromFavorites(Location);
            IsFavorite = !IsFavorite;
        }
        else
        {
            // A false result is treated as a full favorites list, which shows an error toast for 5
            // seconds.
            if (_favoriteModel.AddLocationFavorite(Location.Id, 0))
            {
                IsFavorite = !IsFavorite;
            }
            else
            {
                await _popupService.DisplayToast(
                    new ToastMessage(
                        TranslationService.Translate("LocationDetailsFavoritesFull"),
                        false, 5, null, null, ToastType.Error));
            }
        }
    }

    /// <summary>
    /// Shares the location's link as a URI under a translated title. The button click is tracked
    /// only after the share request completes.
    /// </summary>
    private async Task ShareLocation()
    {
        if (Location == null)
        {
            return;
        }

        var request = new ShareTextRequest
        {
            Uri = Location.CreateLink().AbsoluteUri,
            Title = TranslationService.Translate("StandortDetails")
        };

        await Share.RequestAsync(request);
        Tracker.TrackSecondaryButtonClick("button-share", TranslationService.Translate("Share"),
            "location-finder-detail");
    }

    private void DoCall()
    {
        if (Location == null)
        {
            return;
        }

        try
        {
            // A location without Details or Contact fails here, and the general catch below logs
            // it. The click is tracked only when opening the dialer succeeds.
            PhoneDialer.Open(Location.Details.Contact.Phone);
            Tracker.TrackIconButtonClick("button-call",
                TranslationService.Translate("ContactByPhone"), "location-finder-detail");
        }
        catch (ArgumentNullException argumentNullException)
        {
            _logger.LogError(argumentNullException, "Error in DoCall()");
        }
        catch (FeatureNotSupportedException featureNotSupportedException)
        {
            _logger.LogError(featureNotSupportedException,
                "Error: Phone Dialer is not supported on this device in DoCall()");
        }
        catch (Exception exception)
        {
            _logger.LogError(exception, "Error in DoCall()");
        }
    }

    /// <summary>
    /// Copies the PickPost addressing lines as they currently stand, which are either personalised
    /// or placeholders, followed by the address.
    /// </summary>
    private Task CopyPickPostAddressToClipboard()
    {
        if (Location?.Details?.PickpostAddress?.AddressAsString == null)
        {
            return Task.CompletedTask;
        }

        return CopyAddressToClipboard(
            PickPostAddressingLine2 + "\n" + PickPostAddressingLine3,
            Location.Details.PickpostAddress!.AddressAsString, skipAddressDecoration: true);
    }

    /// <summary>
    /// Postlagernd always uses fixed translated placeholder lines, never the signed-in user's
    /// details.
    /// </summary>
    private Task CopyPostLagerndAddressToClipboard()
    {
        if (Location?.Details?.PostlagerndAddress?.AddressAsString == null)
        {
            return Task.CompletedTask;
        }

        return CopyAddressToClipboard(
            TranslationService.Translate("AnredeVornameName") + "\n" +
            TranslationService.Translate("Postlagernd"),
            Location.Details.PostlagerndAddress!.AddressAsString, skipAddressDecoration: true);
    }

    private Task CopyDalmeNix24AddressToClipboard()
    {
        if (Location?.Details?.DalmeNix24Address?.AddressAsString == null)
        {
            return Task.CompletedTask;
        }

        return CopyAddressToClipboard(
            DalmeNix24AddressingLine2 + "\n" + DalmeNix24AddressingLine3,
            Location.Details.DalmeNix24Address!.AddressAsString, skipAddressDecoration: true);
    }

    /// <summary>
    /// Copies only after the user confirms. With skipAddressDecoration false, an extra name
    /// placeholder line goes between title and address.
    /// </summary>
    private async Task CopyAddressToClipboard(string title, string address,
        bool skipAddressDecoration = false)
    {
        var copy = TranslationService.Translate("Copy");
        if (await DialogService.DisplayAlert(
                copy,
                TranslationService.Translate("CopyAddressToClipboard"),
                copy,
                TranslationService.Translate("Cancel")))
        {
            string content = skipAddressDecoration
                ? $"{title}\n{address}"
                : $"{title}\n{TranslationService.Translate("AnredeVornameName")}\n{address}";
            await PlatformFeatures.ClipboardSetTextAsync(content);
        }

        // The copy click is tracked whether the user confirmed or cancelled the dialog.
        Tracker.TrackIconButtonClick("button-copy-address", TranslationService.Translate("Copy"),
            "location-finder-detail");
    }

    #endregion
}
