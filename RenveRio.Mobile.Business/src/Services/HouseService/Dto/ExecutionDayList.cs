/*
 * An execution day paired with its ExecutionDayValidBefore time, and a list wrapping such days.
 */
namespace RenveRio.Mobile.Business.Services.HouseService.Dto;

public class ExecutionDayType
{
    public DateTime? ExecutionDay { get; set; }
    public DateTime? ExecutionDayValidBefore { get; set; }
}

public class ExecutionDayList
{
    public List<ExecutionDayType>? ExecutionDays { get; set; }
}
