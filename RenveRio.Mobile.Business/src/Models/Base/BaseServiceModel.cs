/*
 * Serves as a base for service models. The constructor resolves the analytics tracker and the user
 * service from the service provider once, so construction fails if either is not registered.
 * Subclasses share both services along with helpers for JSON output and argument checks.
 */
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Business.Services.Authentication;

namespace RenveRio.Mobile.Business.Models.Base;

public class BaseServiceModel
{
    protected readonly IExtendedTracker ExtendedTracker;
    protected readonly IKlpUserService KlpUserService;
    protected readonly IServiceProvider ServiceProvider;

    public BaseServiceModel(IServiceProvider serviceProvider)
    {
        ServiceProvider = serviceProvider;
        ExtendedTracker = serviceProvider.GetRequiredService<IExtendedTracker>();
        KlpUserService = serviceProvider.GetRequiredService<IKlpUserService>();
    }

    protected string ToJson(object obj)
    {
        return obj == null ? string.Empty : JsonSerializer.Serialize(obj);
    }

    protected void CheckParameter(string parameterName, object parameterValue)
    {
        ArgumentNullException.ThrowIfNull(parameterValue, parameterName);

        // Besides null, an empty Guid or an empty string is also rejected with
        // ArgumentNullException, so callers see one exception type for any missing value.
        switch (parameterValue)
        {
            case Guid guid when guid == Guid.Empty:
                throw new ArgumentNullException(parameterName);
            case string str when string.IsNullOrEmpty(str):
                throw new ArgumentNullException(parameterName);
        }
    }
}
