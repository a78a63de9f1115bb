/*
 * Keeps pending task actions as flags in settings and runs the matching executor for them.
 * ScheduleAction adds actions to the pending set and can run them at once. PerformScheduled runs
 * actions only if they are still pending. A successful run clears their pending flags, while a
 * failed run leaves them set for a later call.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.TaskScheduler.TaskExecutor.Abstraction;

namespace RenveRio.Mobile.Business.Services.TaskScheduler;

public class TaskSchedulerService : ITaskSchedulerService
{
    private readonly ISettingsService _settingsService;
    private readonly IEnumerable<ITaskExecutor> _taskExecutors;

    /// <summary>
    /// Holds the flags currently executing, so a repeat request for an action is ignored while that
    /// action is still running.
    /// </summary>
    private TaskScheduleActions? _currentRunningActions;

    public TaskSchedulerService(
        ISettingsService settingsService,
        ILinkMysTaskExecutor linkMysTaskExecutor,
        ISetPushDefaultChannelTaskExecutor setPushDefaultChannelTaskExecutor
    )
    {
        _settingsService = settingsService;
        _taskExecutors = [linkMysTaskExecutor, setPushDefaultChannelTaskExecutor];
    }

    public Task ScheduleAction(TaskScheduleActions actions, bool perform = true)
    {
        _settingsService.ActionsToSchedule |= actions;

        return !perform
            ? Task.CompletedTask
            : PerformAction(actions);
    }

    public async Task PerformScheduled(TaskScheduleActions actions)
    {
        // HasFlag is true only when every bit of actions is pending, so a combined value runs only
        // if all of its parts are pending.
        if (!_settingsService.ActionsToSchedule.HasFlag(actions))
        {
            return;
        }

        await PerformAction(actions);
    }

    private Task PerformAction(TaskScheduleActions actions)
    {
        // Example: while LinkMailpieceClientContent is running, another request for it returns at
        // once. A request for PushSetDefaultChannel still goes ahead and is added to the running
        // set.
        if (_currentRunningActions is not null && _currentRunningActions.Value.HasFlag(actions))
        {
            return Task.CompletedTask;
        }

        _currentRunningActions = (_currentRunningActions ?? TaskScheduleActions.None) | actions;

        return
            _taskExecutors
                .Where(ex => ex.IsExecutable(actions))
                .ForEachAsync(async executor =>
                {
                    var success = await executor.Execute();

                    if (success)
                    {
                        SetFinishAction(actions);
                    }

                    // The running flag is cleared whether or not the run succeeded, so a failed
                    // action can be tried again.
                    _currentRunningActions &= ~actions;
                });
    }

    private void SetFinishAction(TaskScheduleActions actions)
    {
        _settingsService.ActionsToSchedule &= ~actions;
    }
}
