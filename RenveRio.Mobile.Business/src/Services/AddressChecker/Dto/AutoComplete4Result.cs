using System.Collections.Generic;

namespace RenveRio.Mobile.Business.Services.AddressChecker.Dto;

/// <summary>
/// Answer of an autocomplete call.
/// </summary>
public class AutoComplete4Result
{
    public QueryAutocompleteResult QueryAutocompleteResult { get; set; }
}

public class QueryAutocompleteResult
{
    /// <summary>
    /// The matching addresses; empty or null when nothing matches.
    /// </summary>
    public IList<AutoCompleteResult> AutoCompleteResults { get; set; }
}

/// <summary>
/// One complete address, with the house key that identifies the building.
/// </summary>
public class AutoCompleteResult
{
    public string Zipcode { get; set; }

    public string TownName { get; set; }

    public string Streetname { get; set; }

    public string HouseNumber { get; set; }

    public string HouseNumberAddition { get; set; }

    public string HouseKey { get; set; }
}
