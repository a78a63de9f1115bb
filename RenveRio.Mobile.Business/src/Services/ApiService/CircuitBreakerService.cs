using Polly.CircuitBreaker;

namespace RenveRio.Mobile.Business.Services.ApiService;

/// <summary>
/// Opens and closes the circuit breaker of the API pipeline by hand: while stopped, every API call
/// fails at once with an IsolatedCircuitException.
/// </summary>
public class CircuitBreakerService : ICircuitBreakerService
{
    private readonly CircuitBreakerManualControl _manualControl;

    public CircuitBreakerService(CircuitBreakerManualControl manualControl)
    {
        _manualControl = manualControl;
    }

    public Task Stop() => _manualControl.IsolateAsync();

    public Task Resume() => _manualControl.CloseAsync();
}
