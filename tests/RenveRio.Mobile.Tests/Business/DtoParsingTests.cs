/*
 * Checks the JSON handling of several DTOs with System.Text.Json. Nullable enums are read by name
 * in any case or by number, unknown names become null or UNKNOWN, and enum lists are written by
 * name. API names map to the names the screens compare. Each test deserializes a small JSON
 * fragment and asserts the property it fills.
 */
using System.Text.Json;
using RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;
using AvgkOrder = RenveRio.Mobile.Business.Services.AVGK.Dto.Order;
using ParcelSizeType = RenveRio.Mobile.Business.Services.PickAtHome.V2.ParcelSizeType;
using ParcelType = RenveRio.Mobile.Business.Services.PickAtHome.V2.ParcelType;
using PricingOptionType = RenveRio.Mobile.Business.Services.PickAtHome.V2.PricingOptionType;

namespace RenveRio.Mobile.Tests.Business;

public class DtoParsingTests
{
    /// <summary>
    /// Lowercase credit_card and the number 2 both parse. An unknown name such as GIFT gives null
    /// instead of an exception, and so does JSON null.
    /// </summary>
    [Theory]
    [InlineData("\"credit_card\"", PaymentType.CREDIT_CARD)]
    [InlineData("2", PaymentType.BALANCE)]
    [InlineData("\"GIFT\"", null)]
    [InlineData("null", null)]
    public void NullableEnumsAreReadByNameInAnyCaseOrNumberAndUnknownValuesBecomeNull(string json, PaymentType? expected)
    {
        var order = JsonSerializer.Deserialize<AvgkOrder>($"{{\"PaymentType\":{json}}}");

        Assert.Equal(expected, order!.PaymentType);
    }

    [Fact]
    public void EnumListsAreReadItemByItemAndUnknownItemsFallBackToUnknown()
    {
        // An unknown tag does not drop its neighbours: only NEW_TAG becomes UNKNOWN, and the order
        // is kept.
        var mailpiece = JsonSerializer.Deserialize<MailpieceCompact>("{\"Tags\":[\"open\",\"DELETABLE\",\"NEW_TAG\"]}");

        Assert.Equal([MailpieceTag.OPEN, MailpieceTag.DELETABLE, MailpieceTag.UNKNOWN], mailpiece!.Tags);
    }

    [Fact]
    public void EnumListsAreWrittenByName()
    {
        // The list is written as names, and reading that JSON back gives the same list.
        var json = JsonSerializer.Serialize(new PhysicalPropertiesRange { Sizes = [ParcelSizeType.SMALL, ParcelSizeType.LARGE] });

        Assert.Contains("\"Sizes\":[\"SMALL\",\"LARGE\"]", json);
        Assert.Equal([ParcelSizeType.SMALL, ParcelSizeType.LARGE], JsonSerializer.Deserialize<PhysicalPropertiesRange>(json)!.Sizes);
    }

    [Fact]
    public void ThePickAtHomeApisParcelTypeAndPricingNamesReadAsTheNamesTheScreensCompare()
    {
        // For a parcel, ZERO_ONE maps to Regular and GAS to Goods. For price services, COLLECT and
        // FLOOR map to named options, while GAS is unknown there and gives null.
        var parcel = JsonSerializer.Deserialize<Parcel>("{\"Type\":\"ZERO_ONE\"}");
        var services = JsonSerializer.Deserialize<List<AdditionalPriceService>>("[{\"Type\":\"COLLECT\"},{\"Type\":\"FLOOR\"},{\"Type\":\"GAS\"}]");

        Assert.Equal(ParcelType.Regular, parcel!.Type);
        Assert.Equal(ParcelType.Goods, JsonSerializer.Deserialize<Parcel>("{\"Type\":\"GAS\"}")!.Type);
        Assert.Equal([PricingOptionType.MAILPIECE_COLLECTION, PricingOptionType.IN_APARTMENT_FEE, null], services!.Select(s => s.Type));
    }

    [Fact]
    public void ADocumentOfAnotherTypeIsNotTakenForTheMailpiecePdf()
    {
        // IsDocumentTypeMailpiecePDF is false for OTHER and true for MAILPIECE_PDF.
        var documents = JsonSerializer.Deserialize<List<Document>>("[{\"DocumentType\":\"OTHER\"},{\"DocumentType\":\"MAILPIECE_PDF\"}]");

        Assert.False(documents![0].IsDocumentTypeMailpiecePDF);
        Assert.True(documents[1].IsDocumentTypeMailpiecePDF);
    }
}
