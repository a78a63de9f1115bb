// Stand-in for the AsyncAwaitBestPractices package (not served here): starting a task without
// awaiting it while still seeing its failure.
namespace AsyncAwaitBestPractices;

public static class SafeFireAndForgetExtensions
{
    /// <summary>
    /// Lets the task run on without awaiting it; an exception it ends with goes to onException
    /// instead of being lost.
    /// </summary>
    public static async void SafeFireAndForget(this Task task, Action<Exception>? onException = null, bool continueOnCapturedContext = false)
    {
        try
        {
            await task.ConfigureAwait(continueOnCapturedContext);
        }
        catch (Exception ex) when (onException is not null)
        {
            onException(ex);
        }
    }
}
