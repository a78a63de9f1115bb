using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Base;
using RenveRio.Mobile.Business.Services.TaskScheduler;

namespace RenveRio.Mobile.Business.Models.MailpieceModel;

/// <summary>
/// Base class for client service models that provide mailpiece x-api services
/// </summary>
public class BaseMailpieceServiceModel<TServiceApi> : BaseServiceModel
{
    /// <summary>
    /// The service api to use.
    /// </summary>
    protected readonly TServiceApi ServiceApi;

    /// <summary>
    /// The settings service, that is used to retreive the mailpiece client context.
    /// </summary>
    protected readonly ISettingsService SettingsService;
    private readonly ITaskSchedulerService _taskSchedulerService;

    /// <summary>
    /// Constructor for the client sesrvice models
    /// </summary>
    public BaseMailpieceServiceModel(IServiceProvider serviceProvider)
        : base(serviceProvider)
    {
        ServiceApi = ServiceProvider.GetRequiredService<TServiceApi>();
        SettingsService = ServiceProvider.GetRequiredService<ISettingsService>();
        _taskSchedulerService = ServiceProvider.GetRequiredService<ITaskSchedulerService>();
    }

    /// <summary>
    /// Returns headers with mailpiece client context
    /// </summary>
    /// <param name="linkClientContext">Whether linking the client context should be scheduled before the headers are returned.</param>
    protected async Task<IDictionary<string, string>> GetHeaders(bool linkClientContext = true)
    {
        // ConfigureAwait(false) means the rest of this method may run off the calling context.
        var clientContext = await SettingsService.GetMailpieceClientContextId().ConfigureAwait(false);

        // it is possible that the context still has to be linked; we will schedule it
        if (linkClientContext)
        {
            await LinkClientContext();
        }

        return GetHeaders(clientContext);
    }

    /// <summary>
    /// Returns headers with mailpiece client context
    /// </summary>
    protected IDictionary<string, string> GetHeaders(string clientContext)
    {
        // A new dictionary is built per call, so callers may modify it without affecting other
        // requests.
        return new Dictionary<string, string>()
        {
            { "X-Client-Context", clientContext },
        };
    }

    /// <summary>
    /// Goes through the task scheduler instead of linking directly, so requests do not perform the
    /// link themselves.
    /// </summary>
    private async Task LinkClientContext()
    {
        await _taskSchedulerService.PerformScheduled(TaskScheduleActions.LinkMailpieceClientContent);
    }
}
