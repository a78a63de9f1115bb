namespace RenveRio.Mobile.Business.Services.TaskScheduler.TaskExecutor.Abstraction;

/// <summary>
/// Subscribes the device to the default push channels (PushSetDefaultChannel).
/// </summary>
public interface ISetPushDefaultChannelTaskExecutor : ITaskExecutor
{
}
