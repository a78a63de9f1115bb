using System.Text.RegularExpressions;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Base;
using RenveRio.Mobile.Business.Services.AddressChecker;
using RenveRio.Mobile.Business.Services.AddressChecker.Dto;

namespace RenveRio.Mobile.Business.Models.AddressChecker;

/// <summary>
/// Checks addresses against the address web service. An address is found when its building is
/// known there, i.e. the service gives it a house key; a street without that house number is not
/// found.
/// </summary>
public partial class AddressCheckerServiceModel : BaseServiceModel, IAddressCheckerServiceModel
{
    /// <summary>
    /// House key returned when the address or its house number does not exist.
    /// </summary>
    public const int NoHouseKey = -1;

    private readonly IAddressCheckerServiceApi _addressCheckerServiceApi;

    public AddressCheckerServiceModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _addressCheckerServiceApi = serviceProvider.GetRequiredService<IAddressCheckerServiceApi>();
    }

    /// <summary>
    /// Found when the building exists; without a house number, when the street exists in that
    /// town. An incomplete address is not looked up and is not found.
    /// </summary>
    public async Task<AddressCheckerStatus> CheckAddress(string plz4, string city, string street, string housenumber)
    {
        if (string.IsNullOrWhiteSpace(plz4) || string.IsNullOrWhiteSpace(city) || string.IsNullOrWhiteSpace(street))
        {
            return AddressCheckerStatus.NotFound;
        }

        var building = await VerifyBuilding(plz4, city, street, housenumber);
        if (building is null)
        {
            return AddressCheckerStatus.NotFound;
        }

        return string.IsNullOrWhiteSpace(housenumber) || building.HouseKey > 0
            ? AddressCheckerStatus.Found
            : AddressCheckerStatus.NotFound;
    }

    public async Task<(AddressCheckerStatus, int)> HouseKeyForAddress(string plz4, string city, string street, string housenumber)
    {
        if (string.IsNullOrWhiteSpace(plz4) || string.IsNullOrWhiteSpace(city) || string.IsNullOrWhiteSpace(street)
            || string.IsNullOrWhiteSpace(housenumber))
        {
            return (AddressCheckerStatus.NotFound, NoHouseKey);
        }

        var building = await VerifyBuilding(plz4, city, street, housenumber);
        return building is { HouseKey: > 0 }
            ? (AddressCheckerStatus.Found, building.HouseKey)
            : (AddressCheckerStatus.NotFound, NoHouseKey);
    }

    /// <summary>
    /// Complete when postcode, town and street are given and the address names a company or a
    /// person with first and last name.
    /// </summary>
    public AddressCheckerStatus IsAddressComplete(string companyName, string firstName, string lastName, string zipCode, string townName, string streetName)
    {
        var hasName = !string.IsNullOrWhiteSpace(companyName)
                      || (!string.IsNullOrWhiteSpace(firstName) && !string.IsNullOrWhiteSpace(lastName));

        return hasName ? IsAddressComplete(zipCode, townName, streetName) : AddressCheckerStatus.NotFound;
    }

    public AddressCheckerStatus IsAddressComplete(string zipCode, string townName, string streetName)
    {
        return string.IsNullOrWhiteSpace(zipCode) || string.IsNullOrWhiteSpace(townName) || string.IsNullOrWhiteSpace(streetName)
            ? AddressCheckerStatus.NotFound
            : AddressCheckerStatus.Complete;
    }

    /// <summary>
    /// The house number goes to the service as number and addition, e.g. "12b" as "12" and "b".
    /// </summary>
    private async Task<BuildingVerificationData> VerifyBuilding(string plz4, string city, string street, string housenumber)
    {
        var (number, addition) = SplitHouseNumber(housenumber);
        try
        {
            var result = await _addressCheckerServiceApi.BuildingVerification(street.Trim(), number, addition, plz4.Trim(), city.Trim());
            return result?.QueryBuildingVerificationResult?.BuildingVerificationData;
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    private static (string Number, string Addition) SplitHouseNumber(string housenumber)
    {
        if (string.IsNullOrWhiteSpace(housenumber))
        {
            return (string.Empty, string.Empty);
        }

        var match = HouseNumberRegex().Match(housenumber.Trim());
        return match.Success
            ? (match.Groups[1].Value, match.Groups[2].Value.Trim())
            : (housenumber.Trim(), string.Empty);
    }

    [GeneratedRegex(@"^(\d+)\s*(.*)$")]
    private static partial Regex HouseNumberRegex();
}
