/*
 * Exercises the location filter, favourite and product-deadline models against stubbed services.
 * The constructor wires a search stub, a filter key table in AppConfig and a preferences stub
 * backed by a plain dictionary, so what a model stores through Set comes back through Get within
 * one test. Each test builds its own provider from the shared ModelServices.
 */
using System.Globalization;
using RenveRio.Mobile.Business.Models.Favorites;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Business.Services.Location;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;
using Location = RenveRio.Mobile.Business.Models.Location.Location;

namespace RenveRio.Mobile.Tests.Business;

public class LocationModelsTests
{
    private readonly ModelServices _services = new();
    private readonly Stub<ILocationSearchService> _search = Stub<ILocationSearchService>.Create();

    public LocationModelsTests()
    {
        var preferences = new Dictionary<string, object?>();
        // A filter value is either a bare type list or a group name, a colon and the types; KeyMCS
        // belongs to ParcelReturn with two types, and the unprefixed KeyBranch lands in Category,
        // as the first test asserts.
        _services.AppConfig.LocationFilterKeys = new Dictionary<string, string>
        {
            ["KeyBranch"] = "001PST",
            ["KeyMCS"] = "ParcelReturn:004PSTMAT, 001PST",
        };
        _services.Add(_search.Object).Add(Stub<IPreferences>.Create()
            .On("Get", args => preferences.GetValueOrDefault((string)args[0]!, args[1]))
            .On("Set", args => preferences[(string)args[0]!] = args[1])
            .Object);
    }

    [Fact]
    public void FiltersComeFromTheConfiguredKeysWithTheirGroups()
    {
        var model = new LocationServiceModel(_services.Build(), new MemoryBarrel());

        Assert.Equal(["KeyMCS"], model.FilterKeysForCategory(FilterGroupType.ParcelReturn));
        Assert.Equal(["KeyBranch"], model.FilterKeysForCategory(FilterGroupType.Category));
        Assert.Equal("KeyMCS", model.FilterNameForType("004PSTMAT"));
        // The unknown key is dropped, so only KeyMCS yields a category, and its types keep their
        // configured order.
        Assert.Equal(["004PSTMAT", "001PST"], model.PoiCategoriesWithKeys(["KeyMCS", "KeyUnknown"]).Single().Types);
    }

    [Fact]
    public async Task FavouritesAreLimitedAndListOnlyLocationsStillFound()
    {
        // The search returns details only for ids other than "gone", so a favourite whose location
        // is no longer found can be listed or left out.
        _search.On("GetLocationDetailAsync", args => Task.FromResult<IReadOnlyCollection<LocationDto>>(
            ((string[])args[0]!).Where(id => id != "gone").Select(id => new LocationDto { Id = id }).ToList()));
        var model = new FavoriteModel(_services.Build(), new MemoryBarrel());
        var changes = 0;
        model.DatasetChanged += (_, _) => changes++;

        // Adds MaxFavorites + 1 entries, the first being "gone", and the last add is rejected;
        // after L1 is deleted the list holds L2 to L(MaxFavorites - 1), newest first, and "gone"
        // is missing because the search no longer finds it.
        var added = Enumerable.Range(0, FavoriteModel.MaxFavorites + 1).Select(i => model.AddLocationFavorite(i == 0 ? "gone" : $"L{i}", 0)).ToList();
        model.DeleteLocationFromFavorites(new Location { Id = "L1" });
        var favorites = await model.GetLocationFavorites();

        Assert.False(added[^1]);
        Assert.False(model.DoesLocationFavoriteExists("L1"));
        Assert.Equal(Enumerable.Range(2, FavoriteModel.MaxFavorites - 2).Reverse().Select(i => $"L{i}"), favorites.Select(f => f.Loc.Id));
        // The expected count equals the MaxFavorites accepted adds plus the one delete.
        Assert.Equal(FavoriteModel.MaxFavorites + 1, changes);
    }

    [Fact]
    public void AProductWithTwoDeadlinesOnOneDayShowsBothTimes()
    {
        var product = new ProductDto
        {
            Deadlines =
            [
                new DeadlineDto { Day = DayOfWeek.Monday, LastTime = new TimeSpan(17, 30, 0) },
                new DeadlineDto { Day = DayOfWeek.Monday, LastTime = new TimeSpan(12, 0, 0) },
                new DeadlineDto { Day = DayOfWeek.Tuesday, LastTime = new TimeSpan(16, 0, 0) }
            ]
        };

        // The two Monday deadlines are joined in ascending order, so 17:30 and 12:00 give "12:00,
        // 17:30"; keys are day names of the current culture, which the lookups below use as well.
        var deadlines = product.GetSortedDeadlines();

        Assert.Equal("12:00, 17:30", deadlines[DateTimeFormatInfo.CurrentInfo.GetDayName(DayOfWeek.Monday)]);
        Assert.Equal("16:00", deadlines[DateTimeFormatInfo.CurrentInfo.GetDayName(DayOfWeek.Tuesday)]);
    }
}
