namespace RenveRio.Mobile.Business.Services.AddressChecker.Dto;

/// <summary>
/// Answer of a building verification.
/// </summary>
public class BuildingVerificationResult
{
    public QueryBuildingVerificationResult QueryBuildingVerificationResult { get; set; }
}

public class QueryBuildingVerificationResult
{
    /// <summary>
    /// The building that was found; null when the address does not exist.
    /// </summary>
    public BuildingVerificationData BuildingVerificationData { get; set; }
}

/// <summary>
/// The verified address as the service knows it, with its house key.
/// </summary>
public class BuildingVerificationData
{
    public string Zipcode { get; set; }

    public string TownName { get; set; }

    public string Streetname { get; set; }

    public string HouseNumber { get; set; }

    public string HouseNumberAddition { get; set; }

    /// <summary>
    /// Identifies the building; 0 when the street exists but not the house number.
    /// </summary>
    public int HouseKey { get; set; }
}
