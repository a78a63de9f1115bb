/*
 * Checks that HouseServiceModel picks as the next execution day the earliest one whose
 * ExecutionDayValidBefore deadline still lies ahead. The days arrive unsorted, so the result
 * cannot rest on list order.
 */
using RenveRio.Mobile.Business.Models.HouseService;
using RenveRio.Mobile.Business.Services.HouseService;
using RenveRio.Mobile.Business.Services.HouseService.Dto;

namespace RenveRio.Mobile.Tests.Business;

public class HouseServiceModelTests
{
    [Fact]
    public async Task TheNextExecutionDayIsTheEarliestWhoseOrderDeadlineHasNotPassed()
    {
        var today = DateTime.Today;
        // Tomorrow's day closed an hour ago. The day after tomorrow, open until tomorrow,
        // therefore wins over the day three days out.
        var api = Stub<IHouseServiceApi>.Create().ReturnsAsync("GetExecutionDays", new ExecutionDayList
        {
            ExecutionDays =
            [
                new ExecutionDayType { ExecutionDay = today.AddDays(3), ExecutionDayValidBefore = today.AddDays(2) },
                new ExecutionDayType { ExecutionDay = today.AddDays(1), ExecutionDayValidBefore = today.AddHours(-1) },
                new ExecutionDayType { ExecutionDay = today.AddDays(2), ExecutionDayValidBefore = today.AddDays(1) },
            ],
        });
        var model = new HouseServiceModel(new ModelServices().Add(api.Object).Build(), new MemoryBarrel());

        var next = await model.GetNextExecutionDay();

        Assert.Equal(today.AddDays(2), next.ExecutionDay);
    }
}
