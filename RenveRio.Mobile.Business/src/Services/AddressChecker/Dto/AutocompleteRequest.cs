namespace RenveRio.Mobile.Business.Services.AddressChecker.Dto;

/// <summary>
/// Body of an autocomplete call.
/// </summary>
public class AutocompleteRequest
{
    public Autocomplete Request { get; set; }
}

/// <summary>
/// The address typed so far; empty parts are left open.
/// </summary>
public class Autocomplete
{
    public string Zipcode { get; set; }

    public string TownName { get; set; }

    public string StreetName { get; set; }

    public string HouseNumber { get; set; }

    public string HouseNumberAddition { get; set; }
}
