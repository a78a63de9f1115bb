using System.Threading.Tasks;
using RenveRio.Mobile.Business.Models.AddressChecker;

namespace RenveRio.Mobile.Business.Abstraction;

/// <summary>
/// Provides dedicated methods to check customer addresses.
/// e.g. CheckAddress checks the existence of an address and HouseKeysForAddress triggers available house keys.
/// </summary>
public interface IAddressCheckerServiceModel
{
    /// <summary>
    /// Check the validity of an address regarding plz4, city and street.
    /// </summary>
    /// <param name="plz4"></param>
    /// <param name="city"></param>
    /// <param name="street"></param>
    /// <param name="housenumber">can be nullable</param>
    /// <returns>AddressCheckerStatus</returns>
    Task<AddressCheckerStatus> CheckAddress(string plz4, string city, string street, string housenumber);

    /// <summary>
    /// Fetch the housekeys for a given address.
    /// </summary>
    /// <param name="plz4"></param>
    /// <param name="city"></param>
    /// <param name="street"></param>
    /// <param name="housenumber"></param>
    /// <returns>Tuple: status and a house key.(key = -1 if no existence of housenumber)</returns>
    Task<(AddressCheckerStatus, int)> HouseKeyForAddress(string plz4, string city, string street, string housenumber);

    /// <summary>
    /// Checks the completion of a given address based on mandatory fields.
    /// </summary>
    /// <param name="companyName"></param>
    /// <param name="firstName"></param>
    /// <param name="lastName"></param>
    /// <param name="zipCode"></param>
    /// <param name="townName"></param>
    /// <param name="streetName"></param>
    /// <returns>An enum status item.</returns>
    AddressCheckerStatus IsAddressComplete(string companyName, string firstName, string lastName, string zipCode, string townName, string streetName);

    /// <summary>
    /// Checks the completion of a given address based on mandatory fields.
    /// </summary>
    /// <param name="zipCode"></param>
    /// <param name="townName"></param>
    /// <param name="streetName"></param>
    /// <returns>An enum status item.</returns>
    AddressCheckerStatus IsAddressComplete(string zipCode, string townName, string streetName);
}
