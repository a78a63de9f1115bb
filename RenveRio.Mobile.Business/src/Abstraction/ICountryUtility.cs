using System.Collections.Generic;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Abstraction;

/// <summary>
/// Provides helpers and constants.
/// </summary>
public interface ICountryUtility
{
    /// <summary>
    /// Retrieve a collection of countries.
    /// </summary>
    /// <returns>A collection of countries.</returns>
    IEnumerable<CountryInformation> GetCountries();

    /// <summary>
    /// Gets the name of a country for a given two letter iso code.
    /// </summary>
    /// <param name="twoLetterIsoCode">The two letter iso code for the country. <example>For instance DE.</example></param>
    /// <returns>The country name.</returns>
    string GetCountryNameForTwoLetterIsoCode(string twoLetterIsoCode);
}
