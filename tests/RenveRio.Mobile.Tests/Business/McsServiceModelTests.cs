/*
 * Checks that McsServiceModel builds a parcel order from the product current at order time. Parcel
 * makes a product with a fixed weight limit and one additional service priced by signaturePrice;
 * the AVGK, MCS and web stamp APIs are stubs, and CreateOrder returns an empty response.
 */
using RenveRio.Mobile.Business.Models.MobileCodeService;
using RenveRio.Mobile.Business.Services.AVGK;
using RenveRio.Mobile.Business.Services.AVGK.Dto;
using RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;
using RenveRio.Mobile.Business.Services.Mcs;
using RenveRio.Mobile.Business.Services.WebStamp;

namespace RenveRio.Mobile.Tests.Business;

public class McsServiceModelTests
{
    private static Product Parcel(IdentifierType type, decimal price, decimal signaturePrice) => new()
    {
        PriceIncVat = price,
        MaximumWeight = 2000,
        Identifier = new Identifier { Type = type },
        AdditionalServices = [new AdditionalService { PriceIncVat = signaturePrice, Identifier = new Identifier { Type = IdentifierType.RECEIVINGOOMPERSON } }],
    };

    [Fact]
    public async Task AnOrderCarriesTheChosenServicesOfTheCurrentProductAndTheirTotal()
    {
        var avgk = Stub<IAVGKServiceApi>.Create().ReturnsAsync("CreateOrder", new OrderResponse());
        var services = new ModelServices().Add(avgk.Object)
            .Add(Stub<IMCSServiceApi>.Create().Object)
            .Add(Stub<IWebStampServiceApi>.Create().Object);
        var model = new McsServiceModel(services.Build(), new MemoryBarrel()) { CurrentParcelOrder = new Order() };

        var economy = Parcel(IdentifierType.ECONOMY, 7.00m, 1.50m);
        model.CurrentProduct = economy;
        // The service is chosen on the economy product and the product is then swapped, so the
        // order must carry the priority product's matching service at its own price: 9.00 + 2.00 =
        // 11.00, not 7.00 + 1.50 or a mix.
        model.AddAdditionalServiceToCurrentOrder(economy.AdditionalServices[0]);
        model.CurrentProduct = Parcel(IdentifierType.PRIORITY, 9.00m, 2.00m);
        await model.CreateParcelOrder();

        var sent = (Order)avgk.Calls.Single(c => c.Name == "CreateOrder").Args[0]!;
        Assert.Equal(IdentifierType.PRIORITY, sent.Product.Identifier.Type);
        Assert.Equal(2.00m, sent.Product.AdditionalServices.Single().PriceIncVat);
        Assert.Equal(11.00m, sent.TotalPriceIncVat);
    }
}
