/*
 * Runs the default push-channel setup as a scheduled task. Any exception becomes a false result,
 * so the scheduler leaves the action pending.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.TaskScheduler.TaskExecutor.Abstraction;

namespace RenveRio.Mobile.Business.Services.TaskScheduler.TaskExecutor;

public class SetPushDefaultChannelTaskExecutor : ISetPushDefaultChannelTaskExecutor
{
    private IPushModel _pushModel;
    
    public SetPushDefaultChannelTaskExecutor(IPushModel pushModel)
    {
        _pushModel = pushModel;
    }

    public bool IsExecutable(TaskScheduleActions actions)
    {
        // Only the exact PushSetDefaultChannel value is accepted; a value combined with other
        // flags returns false.
        return TaskScheduleActions.PushSetDefaultChannel.Equals(actions);
    }

    public async Task<bool> Execute()
    {
        try
        {
            await _pushModel.SetDefaultPushChannels().ConfigureAwait(false);

            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
}
