/*
 * The first test deserialises franking API JSON with web defaults and checks that the API's names
 * map onto the app's enum values. The second builds an AppLinkDetector on Fake services and
 * checks, link by link, whether IsValidCode accepts it. Accepted links are the digital-stamp pages
 * in German and English, tracking, and two pick-up forms; another path on the same host is
 * refused.
 */
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Devices;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.WebStamp.Dto;
using RenveRio.Mobile.Business.Services.WebStamp.Dto.Enum;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Services.Detectors;

namespace RenveRio.Mobile.Tests.ViewModel;

/// <summary>
/// The rules the digital stamp and the parcel label rest on: the franking API's names, and the app
/// links the phone hands to the app.
/// </summary>
public class DigitalStampRuleTests
{
    /// <summary>
    /// Web defaults read camelCase property names case-insensitively, as the JSON here uses them.
    /// </summary>
    private static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web);

    [Fact]
    public void TheFrankingApisNamesAreTheOnesTheLetterScreenLooksFor()
    {
        // "B4" must map to DIN_ISO_B4 and identifier type "B" to Franking.
        var product = JsonSerializer.Deserialize<Product>("{\"maximumDinSize\":\"B4\",\"identifier\":{\"type\":\"B\"}}", Web)!;
        // ALIAS must map to CreditCard and PREPAID to MobileCodeStamps, in the order the array
        // gives them.
        var methods = JsonSerializer.Deserialize<List<PaymentMethod>>("[{\"type\":\"ALIAS\"},{\"type\":\"PREPAID\"}]", Web)!;

        Assert.Equal(EMaximumDinSize.DIN_ISO_B4, product.MaximumDinSize);
        Assert.Equal(IdentifierType.Franking, product.Identifier!.Type);
        Assert.Equal([PaymentType.CreditCard, PaymentType.MobileCodeStamps], methods.Select(m => m.Type));
    }

    [Theory]
    [InlineData("https://web.courier.example/de/briefe-versenden/frankieren-briefe/frankieren/online-briefmarke-digitalstamp", true)]
    [InlineData("https://web.courier.example/en/sending-parcels/franking/frank-parcel-online-digitalstamp", true)]
    [InlineData("https://web.courier.example/sellevex-tracking/990012345600000079", true)]
    [InlineData("https://portal.courier.example/pickup/AB-12-CD", true)]
    [InlineData("https://portal.courier.example/lad/public/ui/mp24/pick-up?pickUpCode=AB12CD", true)]
    [InlineData("https://web.courier.example/de/other", false)]
    public void AppLinksAreTheHostsAndPathsOfTheIntentFilter(string link, bool accepted)
    {
        // Every dependency is a Fake that returns defaults, so only the link itself can affect the
        // result.
        var services = new ServiceCollection()
            .AddLogging()
            .AddSingleton(Fake.Of<IBranchCounterModel>())
            .AddSingleton(Fake.Of<IConsignmentDetector>())
            .AddSingleton(Fake.Of<IPlatformFeatures>())
            .AddSingleton(Fake.Of<INavigationService>())
            .AddSingleton(Fake.Of<IDalmeNixServiceModel>())
            .AddSingleton(Fake.Of<IRemoteConfig>())
            .AddSingleton(Fake.Of<IDeviceInfo>())
            .AddSingleton(Fake.Of<ITracker>())
            .BuildServiceProvider();

        Assert.Equal(accepted, new AppLinkDetector(services).IsValidCode(link));
    }
}
