/*
 * Runs the mailpiece-tracking link step as a scheduled task and reports success as a bool instead
 * of throwing.
 */
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.TaskScheduler.TaskExecutor.Abstraction;

namespace RenveRio.Mobile.Business.Services.TaskScheduler.TaskExecutor;

public class LinkMysTaskExecutor(IServiceProvider serviceProvider) : ILinkMysTaskExecutor
{
    public bool IsExecutable(TaskScheduleActions actions)
    {
        // Equals needs an exact match, so a combined flag value that merely includes this action
        // does not count as executable.
        return TaskScheduleActions.LinkMailpieceClientContent.Equals(actions);
    }

    public async Task<bool> Execute()
    {
        try
        {
            // The service is resolved from the provider on each run. Any exception, including a
            // failed resolution, ends in false.
            await serviceProvider.GetRequiredService<IMailpieceTrackingServiceModel>()
                .LinkMailpieceClientContextAsync().ConfigureAwait(false);

            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }
}
