/*
 * Describes an address for display, with its lines kept in Address and its nullable address type
 * and postbox status read and written as strings through the nullable enum converter.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class AddressDescription
{
    public IList<string> Address { get; set; }
    public string Title { get; set; }
    public string PickupOffice { get; set; }
    public string DeliveryDetails { get; set; }
    public string CollectionCode { get; set; }
    public string CollectionCodeUrl { get; set; }
    [JsonConverter(typeof(JsonNullableEnumStringConverter<MailpieceAddressType?>))]
    public MailpieceAddressType? AddressType { get; set; }
    [JsonConverter(typeof(JsonNullableEnumStringConverter<PostboxDeliveryStatus?>))]
    public PostboxDeliveryStatus? PostboxDelivery { get; set; }
    public AddressDetail Details { get; set; }

    
    /// <summary>
    /// Joins the address lines with newlines, and a null list yields an empty string; for example,
    /// ["A", "B"] gives "A\nB".
    /// </summary>
    public string FormattedAddress => string.Join("\n", Address ?? Enumerable.Empty<string>());
}
