/*
 * Checks that ActivityServiceModel merges mailpieces, pick-at-home orders and house-service orders
 * into one list that is paged newest first, and that a signed-out user gets no activities. The
 * constructor registers one item per source in a shared ModelServices. Each item is dated relative
 * to today, so the expected order holds on whatever day the tests run. Each test builds a fresh
 * model from those registrations.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Activity;
using RenveRio.Mobile.Business.Services.Activity;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.HouseService.Dto;
using RenveRio.Mobile.Business.Services.Mcs.Dto;
using PickAtHomeOrder = RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.Order;

namespace RenveRio.Mobile.Tests.Business;

public class ActivityServiceModelTests
{
    private readonly ModelServices _services = new();

    public ActivityServiceModelTests()
    {
        var today = DateTime.Today;
        // A user profile makes the model treat the user as signed in. The second test replaces
        // this answer with null.
        _services.User.ReturnsAsync("CurrentUserInfo", new PostUserProfile { Sub = 7 });
        _services
            .Add(Stub<IMcsServiceModel>.Create().ReturnsAsync<IEnumerable<MailpieceData>>("GetMailPieces",
                [new MailpieceData { MailpieceId = "code", Activation = new Activation { ActiveFrom = today.AddDays(-1) } }]).Object)
            .Add(Stub<IPickAtHomeV2ServiceModel>.Create().ReturnsAsync<IList<PickAtHomeOrder>>("GetOrders",
                [new PickAtHomeOrder { OrderId = "pickup", Creation = DateOnly.FromDateTime(today.AddDays(-3)) }]).Object)
            .Add(Stub<IHouseServiceModel>.Create()
                .ReturnsAsync("CheckHasHouseService", true)
                .ReturnsAsync("GetOrders", new DomicileServiceOrderList { Orders = [new DomicileServiceOrderSummary { DomicileServiceOrderId = "house", CreationTimestamp = today.AddDays(-2) }] })
                .Object);
    }

    /// <summary>
    /// Returns the identifier of whichever source the item came from, so one assertion can compare
    /// items of all three kinds.
    /// </summary>
    private static string? Name(ActivityItem item) => item.MailpieceData?.MailpieceId ?? item.Order?.OrderId ?? item.DomicileOrder?.DomicileServiceOrderId;

    [Fact]
    public async Task ActivitiesOfAllSourcesArePagedNewestFirst()
    {
        var model = new ActivityServiceModel(_services.Build());

        // The mailpiece, house order and pickup are one, two and three days old. With two items
        // per page and pages counted from 1, page 1 holds code and house, and page 2 holds pickup.
        var firstPage = await model.GetActivities(2, 1);
        var secondPage = await model.GetActivities(2, 2);

        Assert.Equal(["code", "house"], firstPage.Select(Name));
        Assert.Equal(["pickup"], secondPage.Select(Name));
    }

    [Fact]
    public async Task ASignedOutUserHasNoActivities()
    {
        _services.User.ReturnsAsync<PostUserProfile?>("CurrentUserInfo", null);

        Assert.Empty(await new ActivityServiceModel(_services.Build()).GetActivities(3, 1));
    }
}
