/*
 * ScheduleAction takes TaskScheduleActions flags and a perform switch that defaults to true;
 * PerformScheduled takes the same flags.
 */
using System.Threading.Tasks;

namespace RenveRio.Mobile.Business.Services.TaskScheduler;

public interface ITaskSchedulerService
{
    Task ScheduleAction(TaskScheduleActions actions, bool perform = true);

    Task PerformScheduled(TaskScheduleActions actions);
}
