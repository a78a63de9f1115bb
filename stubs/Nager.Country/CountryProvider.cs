// Stand-in for the Nager.Country package (not served here): the list of countries.
namespace Nager.Country;

/// <summary>
/// A country as the provider lists it.
/// </summary>
public interface ICountryInfo
{
    Alpha2Code Alpha2Code { get; }
}

/// <summary>
/// Lists every country of the ISO 3166-1 code list, in code order.
/// </summary>
public class CountryProvider
{
    public IEnumerable<ICountryInfo> GetCountries()
        => Enum.GetValues<Alpha2Code>().Select(code => (ICountryInfo)new CountryInfo(code));

    private sealed record CountryInfo(Alpha2Code Alpha2Code) : ICountryInfo;
}
