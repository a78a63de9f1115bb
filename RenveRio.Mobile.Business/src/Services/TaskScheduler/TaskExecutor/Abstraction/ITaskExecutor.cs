/*
 * IsExecutable tells whether an executor handles the given actions, and Execute runs it and
 * returns a bool.
 */
using System.Threading.Tasks;

namespace RenveRio.Mobile.Business.Services.TaskScheduler.TaskExecutor.Abstraction;

public interface ITaskExecutor
{
    bool IsExecutable(TaskScheduleActions actions);

    Task<bool> Execute();
}
