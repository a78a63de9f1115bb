namespace RenveRio.Mobile.Business.Services.TaskScheduler.TaskExecutor.Abstraction;

/// <summary>
/// Links the mailpieces of this installation to the signed-in account (LinkMailpieceClientContent).
/// </summary>
public interface ILinkMysTaskExecutor : ITaskExecutor
{
}
