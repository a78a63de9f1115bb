/*
 * Checks which CMS message CmsDashboardModel puts on top. A disruption comes before a promotion, a
 * read message is skipped, and a read disruption comes back once DisruptionWidgetIntervalDays has
 * passed. The dashboard answer and the language de are registered in ModelServices.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Models.Cms;
using RenveRio.Mobile.Business.Services.Cms.Dto;

namespace RenveRio.Mobile.Tests.Business;

public class CmsDashboardModelTests
{
    [Fact]
    public async Task ReadMessagesStepAsideAndAReadDisruptionComesBackAfterItsInterval()
    {
        var promotion = new Message { MessageType = MessageType.Promotion, Title = "A", Link = "https://a.test" };
        var disruption = new Message { MessageType = MessageType.Disruption, Title = "D", Link = "https://d.test" };
        var services = new ModelServices()
            .Add(Stub<ICmsService>.Create().ReturnsAsync("GetDashboardAsync", new Dashboard { Messages = [promotion, disruption] }).Object)
            .Add(Stub<ICurrentAppContext>.Create().Returns("get_TwoLetterISOLanguageName", "de").Object);
        services.AppConfig.DisruptionWidgetIntervalDays = 1;
        var model = new CmsDashboardModel(services.Build(), new MemoryBarrel());

        Assert.Equal("D", (await model.GetTopMessageAsync()).Title);
        model.MarkMessageAsRead(disruption);
        Assert.Equal("A", (await model.GetTopMessageAsync()).Title);
        model.MarkMessageAsRead(promotion);
        // With both messages read, nothing is left to show, so the result is null.
        Assert.Null(await model.GetTopMessageAsync());

        // Moving the clock two days ahead passes the one-day interval, so within this block the
        // read disruption is on top again.
        using (new DateTimeContext(DateTimeOffset.Now.AddDays(2)))
        {
            Assert.Equal("D", (await model.GetTopMessageAsync()).Title);
        }
    }
}
