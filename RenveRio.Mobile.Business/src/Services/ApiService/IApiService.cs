/*
 * Runs API delegates under a retry policy chosen by PolicyTypes; the capture form returns Polly's
 * PolicyResult, holding the outcome and any final exception.
 */
using Polly;

namespace RenveRio.Mobile.Business.Services.ApiService;

public interface IApiService
{
    Task<T> ExecuteWithPolicy<T>(PolicyTypes policyType, Func<Task<T>> apiCall);
    Task ExecuteWithPolicy(PolicyTypes policyType, Func<Task> apiCall);
    Task<PolicyResult<T>> ExecuteWithPolicyAndCapture<T>(PolicyTypes policyType, Func<Task<T>> apiCall);
}
