using System.Threading.Tasks;
using RenveRio.Mobile.Business.Services.AddressChecker.Dto;
using RenveRio.Mobile.Business.Services.Headers;
using Refit;

namespace RenveRio.Mobile.Business.Services.AddressChecker;

/// <summary>
/// The address web service: verifies a building address and completes partly typed addresses.
/// </summary>
[PostApiHeaders("AddressChecker")]
public interface IAddressCheckerServiceApi
{
    /// <summary>
    /// Looks the building up; the result says whether the address exists and gives its house key.
    /// </summary>
    [Get("/buildings/verification")]
    Task<BuildingVerificationResult> BuildingVerification(
        [AliasAs("streetname")] string streetname,
        [AliasAs("houseno")] string houseno,
        [AliasAs("housenoaddition")] string housenoaddition,
        [AliasAs("zipcode")] string zipcode,
        [AliasAs("townname")] string townname);

    /// <summary>
    /// The addresses that begin with what the request holds.
    /// </summary>
    [Post("/addresses/autocomplete")]
    Task<AutoComplete4Result> Autocomplete([Body] AutocompleteRequest autocompleteRequest);
}
