using System.Net;
using Microsoft.Extensions.Logging;
using Polly;
using Refit;

namespace RenveRio.Mobile.Business.Services.ApiService;

/// <summary>
/// Runs API calls under the retry policies named by <see cref="PolicyTypes"/>. Only transient
/// failures are retried: a lost connection, a timeout, and the answers 408, 429 and 5xx. A call
/// held back by the open circuit breaker is never retried.
/// </summary>
public class ApiService : IApiService
{
    /// <summary>
    /// Immediate retries for <see cref="PolicyTypes.Retry"/>.
    /// </summary>
    public const int RetryCount = 2;

    /// <summary>
    /// Retries for <see cref="PolicyTypes.WaitAndRetry"/>, waiting 1, 2 and 4 times the base delay.
    /// </summary>
    public const int WaitAndRetryCount = 3;

    private readonly ILogger<ApiService> _logger;
    private readonly TimeSpan _baseDelay;

    public ApiService(ILogger<ApiService> logger) : this(logger, TimeSpan.FromSeconds(1))
    {
    }

    public ApiService(ILogger<ApiService> logger, TimeSpan baseDelay)
    {
        _logger = logger;
        _baseDelay = baseDelay;
    }

    public Task<T> ExecuteWithPolicy<T>(PolicyTypes policyType, Func<Task<T>> apiCall)
    {
        ArgumentNullException.ThrowIfNull(apiCall);
        return CreatePolicy(policyType).ExecuteAsync(apiCall);
    }

    public Task ExecuteWithPolicy(PolicyTypes policyType, Func<Task> apiCall)
    {
        ArgumentNullException.ThrowIfNull(apiCall);
        return CreatePolicy(policyType).ExecuteAsync(apiCall);
    }

    public Task<PolicyResult<T>> ExecuteWithPolicyAndCapture<T>(PolicyTypes policyType, Func<Task<T>> apiCall)
    {
        ArgumentNullException.ThrowIfNull(apiCall);
        return CreatePolicy(policyType).ExecuteAndCaptureAsync(apiCall);
    }

    /// <summary>
    /// Both flags together run the immediate retries inside the waiting ones.
    /// </summary>
    private IAsyncPolicy CreatePolicy(PolicyTypes policyType)
    {
        var policies = new List<IAsyncPolicy>();
        if (policyType.HasFlag(PolicyTypes.WaitAndRetry))
        {
            policies.Add(Policy.Handle<Exception>(IsTransient).WaitAndRetryAsync(
                WaitAndRetryCount,
                attempt => TimeSpan.FromTicks(_baseDelay.Ticks * (1L << (attempt - 1))),
                (exception, delay, attempt, _) => _logger.LogWarning(exception, "Retry {Attempt} after {Delay}", attempt, delay)));
        }

        if (policyType.HasFlag(PolicyTypes.Retry))
        {
            policies.Add(Policy.Handle<Exception>(IsTransient).RetryAsync(
                RetryCount,
                (exception, attempt) => _logger.LogWarning(exception, "Retry {Attempt}", attempt)));
        }

        return policies.Count switch
        {
            0 => Policy.NoOpAsync(),
            1 => policies[0],
            _ => Policy.WrapAsync(policies.ToArray()),
        };
    }

    private static bool IsTransient(Exception exception) => exception switch
    {
        Polly.CircuitBreaker.IsolatedCircuitException => false,
        Polly.CircuitBreaker.BrokenCircuitException => false,
        ApiException apiException => apiException.StatusCode is HttpStatusCode.RequestTimeout or HttpStatusCode.TooManyRequests
            || (int)apiException.StatusCode >= 500,
        HttpRequestException => true,
        TaskCanceledException taskCanceled => !taskCanceled.CancellationToken.IsCancellationRequested,
        TimeoutException => true,
        _ => false,
    };
}
