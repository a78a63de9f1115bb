/*
 * Checks that LiveTrackingServiceModel turns each raw tracking status from the stubbed API into
 * the status the screen shows. Each row deserialises a JSON answer with web defaults, so the
 * camelCase names bind, and feeds it through the model's GetMailpieceStatus.
 */
using System.Text.Json;
using RenveRio.Mobile.Business.LiveTracking;
using RenveRio.Mobile.Business.Services.LiveTracking;
using RenveRio.Mobile.Business.Services.LiveTracking.Dto;
using RenveRio.Mobile.Business.Services.LiveTracking.Dto.Enum;
using RenveRio.Mobile.Business.Services.LiveTracking.Enum;

namespace RenveRio.Mobile.Tests.Business;

public class LiveTrackingServiceModelTests
{
    /// <summary>
    /// OUTSIDE_WINDOW becomes READY only when a current position comes with it; without one it
    /// becomes WAITING_FOR_LOCATION, as the second and third rows show.
    /// </summary>
    [Theory]
    [InlineData("""{"trackingStatus":"INSIDE_WINDOW","currentPosition":{"latitude":46.9,"longitude":7.4}}""", TrackingStatus.READY)]
    [InlineData("""{"trackingStatus":"OUTSIDE_WINDOW","currentPosition":{"latitude":46.9,"longitude":7.4}}""", TrackingStatus.READY)]
    [InlineData("""{"trackingStatus":"OUTSIDE_WINDOW"}""", TrackingStatus.WAITING_FOR_LOCATION)]
    [InlineData("""{"trackingStatus":"STOP_COMPLETED"}""", TrackingStatus.DELIVERED)]
    [InlineData("""{"trackingStatus":"NOTIFIED_FOR_PICKUP"}""", TrackingStatus.NOT_AVAILABLE)]
    [InlineData("""{"trackingStatus":"LIVETRACKING_UNAVAILABLE","liveTrackingUnavailableReason":"PRODUCT_FILTERED"}""", TrackingStatus.NO_LOCATION)]
    public async Task TheServicesStatesBecomeTheOnesTheScreenShows(string answer, TrackingStatus shown)
    {
        var api = Stub<IAkzLiveTrackingApi>.Create()
            .ReturnsAsync("GetMailpieceStatus", JsonSerializer.Deserialize<MailpieceStatus>(answer, JsonSerializerOptions.Web)!);
        var model = new LiveTrackingServiceModel(new ModelServices().Add(api.Object).Build());

        var status = await model.GetMailpieceStatus("990012345600000017");

        Assert.Equal(shown, status.TrackingStatus);
        // The unavailable reason is checked only for the NO_LOCATION row, where PRODUCT_FILTERED
        // must come back as ProductFilteredEarlyDeliveryCard.
        if (shown == TrackingStatus.NO_LOCATION)
        {
            Assert.Equal(LiveTrackingUnavailableReason.ProductFilteredEarlyDeliveryCard, status.LiveTrackingUnavailableReason);
        }
    }
}
