/*
 * Holds a signed-in account's token set and client details, and derives the access token's expiry
 * from its creation time plus its lifetime in seconds. It also models a user address where the
 * street name and house number are both cut out of one street-address line.
 */
using System.Diagnostics.CodeAnalysis;
using System.Security.Claims;
using System.Text.Json;
using System.Text.Json.Serialization;
using IdentityModel.OidcClient.Results;
using RenveRio.Mobile.Business.Common;

namespace RenveRio.Mobile.Business.Services.Authentication.Dto;

public class Account
{
    public required string AccessToken { get; set; }
    public required string IdentityToken { get; set; }
    public required string RefreshToken { get; set; }
    public required string Scopes { get; set; }
    public required string ClientId { get; set; }
    public string? ClientSecret { get; set; }
    public string TokenType { get; set; } = "Bearer";
    public required long ExpiresIn { get; set; }
    /// <summary>
    /// Defaults to the time the object is built, so the expiry counts from then; a CreatedAt read
    /// from stored JSON replaces this default.
    /// </summary>
    public DateTimeOffset CreatedAt { get; init; } = DateTimeProvider.UtcNow;
    [JsonIgnore]
    public DateTimeOffset AccessTokenExpiresAt => CreatedAt.AddSeconds(ExpiresIn);
    [JsonIgnore]
    public bool IsExpired => AccessTokenExpiresAt.AddSeconds(-60) <= DateTimeProvider.UtcNow;
    [JsonIgnore]
    public bool IsValidForRefresh => !string.IsNullOrWhiteSpace(ClientId) && !string.IsNullOrWhiteSpace(Scopes) && !string.IsNullOrWhiteSpace(RefreshToken);
}

public class PostUserAddress
{
    [JsonPropertyName("street_address")]
    public string? StreetAddress { get; set; }
    [JsonPropertyName("country")]
    public string? Country { get; set; }
    [JsonPropertyName("formatted")]
    public string? Formatted { get; set; }
    [JsonPropertyName("locality")]
    public string? Locality { get; set; }
    [JsonPropertyName("postal_code")]
    [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
    public int PostalCode { get; set; }

    [JsonIgnore]
    public string? StreetName
    {
        get
        {
            // Trace for "Main Street 12": HouseNumber is "12", found at index 12, and the slice up
            // to 11 gives "Main Street". With no house number the index is 0 and the whole line
            // comes back.
            var endOfHouseNumber = HouseNumber is not null && StreetAddress is not null ? StreetAddress.LastIndexOf(HouseNumber, StringComparison.InvariantCultureIgnoreCase) : 0;
            return endOfHouseNumber <= 0 ? StreetAddress : StreetAddress?[..(endOfHouseNumber - 1)];
        }
    }

    [JsonIgnore]
    public string? HouseNumber
    {
        get
        {
            // The last space-separated word is taken as the house number; a null or one-word
            // address gives null.
            var splits = StreetAddress?.Split(' ');
            return splits is null || splits.Length <= 1 ? null : splits?.Last();
        }
    }
    
    [JsonIgnore]
    public string? AccessibleName => $"{StreetAddress} {PostalCode} {Locality}";
    [JsonIgnore]
    public string? PostalCodeLocality => $"{PostalCode} {Locality}";
}
