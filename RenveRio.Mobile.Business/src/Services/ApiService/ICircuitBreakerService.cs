/*
 * A contract with two awaitable calls, Stop and Resume, neither returning a value.
 */
namespace RenveRio.Mobile.Business.Services.ApiService;

public interface ICircuitBreakerService
{
    Task Stop();

    Task Resume();
}
