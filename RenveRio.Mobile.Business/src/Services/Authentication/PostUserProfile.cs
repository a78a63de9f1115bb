/*
 * Models a user profile and its address, with display text built from them. The address splits its
 * street address into street name and house number, and the profile combines these with its names
 * into a full name, initials and a three-line compact address. The profile's creation time decides
 * when a cached copy has expired.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Common;

namespace RenveRio.Mobile.Business.Services.Authentication;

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

	/// <summary>
	/// The JSON value may be a quoted number such as "12345"; an absent value leaves 0.
	/// </summary>
	[JsonPropertyName("postal_code")]
	[JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
	public int PostalCode { get; set; }

	/// <summary>
	/// Cuts the street address just before the last case-insensitive match of the house number,
	/// dropping the separating space, so "Main Street 12" gives "Main Street"; with no house
	/// number, or a match at position 0, the whole address is returned.
	/// </summary>
	public string? StreetName =>
		this.HouseNumber is not null && this.StreetAddress is not null
			? this.StreetAddress?.LastIndexOf(this.HouseNumber, StringComparison.InvariantCultureIgnoreCase) is { } index and > 0
				? this.StreetAddress?.Substring(0, index - 1)
				: this.StreetAddress
			: this.StreetAddress;
	
	/// <summary>
	/// The last space-separated word is the house number, so "Main Street 12" gives "12"; a single
	/// word gives null.
	/// </summary>
	public string? HouseNumber => this.StreetAddress?.Split(' ') is { } all 
		? all.Length > 1 ? all.Last() : null
		: null;

	public string AccessibleName => $"{this.StreetAddress} {this.PostalCode} {this.Locality}";

	public string PostalCodeLocality => $"{this.PostalCode} {this.Locality}";
}

public class PostUserProfile
{
	public long Sub { get; set; }
	public PostUserAddress? Address { get; set; }
	public bool EmailVerified { get; set; }
	public string? Gender { get; set; }
	public long UpdatedAt { get; set; }
	public string? Name { get; set; }
	public string? GivenName { get; set; }
	public string? Locale { get; set; }
	public string? FamilyName { get; set; }
	public string? Email { get; set; }
	/// <summary>
	/// Joins given and family name with a space, uses whichever one is present, or "Ok" when both
	/// are empty.
	/// </summary>
	public string Fullname => string.IsNullOrEmpty(this.GivenName)
		? string.IsNullOrEmpty(this.FamilyName)
			? "Ok"
			: this.FamilyName
		: string.IsNullOrEmpty(this.FamilyName)
			? this.GivenName
			: $"{this.GivenName} {this.FamilyName}";

	/// <summary>
	/// With a family name, takes one letter of each name ("Anna Berg" gives "AB"), or two letters
	/// of the family name when there is no given name ("Be"). Without a family name, takes two
	/// letters of the given name ("An"), or "?" when both are empty.
	/// </summary>
	public string UserInitials => (this.GivenName?[..Math.Min(1, this.GivenName.Length)] ?? "") is var a && !string.IsNullOrEmpty(this.FamilyName)
		? a + (this.FamilyName?[..Math.Min(a.Length == 1 ? 1 : 2, this.FamilyName.Length)] ?? "?")
		: string.IsNullOrEmpty(this.GivenName) ? "?" : this.GivenName[..Math.Min(2, this.GivenName.Length)];

	/// <summary>
	/// When the profile was fetched. It is stored with the profile, so a profile read back from
	/// storage keeps the time of its fetch.
	/// </summary>
	public DateTimeOffset CreatedAt { get; init; } = DateTimeProvider.UtcNow;

	/// <summary>
	/// A cached profile is refreshed once it is older than the given number of days.
	/// </summary>
	public bool IsProfileCacheExpired(int expirationInDays) => CreatedAt.AddDays(expirationInDays) <= DateTimeProvider.UtcNow;

	/// <summary>
	/// Lines are full name, street name with house number, and postal code with locality.
	/// </summary>
	public string CompactAdress => $"{this.Fullname}\n{this.Address?.StreetName} {this.Address?.HouseNumber}\n{this.Address?.PostalCode} {this.Address?.Locality}";
}
