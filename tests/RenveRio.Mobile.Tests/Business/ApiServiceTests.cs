/*
 * Checks which failures ApiService retries under each policy, and that a retried call yields its
 * first successful value. One shared service serves all tests. Each test counts the calls of a
 * delegate that throws a Refit ApiException carrying a chosen HTTP status.
 */
using System.Net;
using Microsoft.Extensions.Logging.Abstractions;
using Refit;
using RenveRio.Mobile.Business.Services.ApiService;

namespace RenveRio.Mobile.Tests.Business;

public class ApiServiceTests
{
    private static readonly ApiService Service = new(NullLogger<ApiService>.Instance, TimeSpan.Zero);

    /// <summary>
    /// Builds the exception Refit raises for a GET answered with the given status, so the policy
    /// sees the same type and status as a real failed call.
    /// </summary>
    private static async Task<ApiException> Failure(HttpStatusCode statusCode) =>
        await ApiException.Create(new HttpRequestMessage(HttpMethod.Get, "https://example.test/"), HttpMethod.Get,
            new HttpResponseMessage(statusCode), new RefitSettings());

    /// <summary>
    /// A 503 under Retry and a 429 under WaitAndRetry are retried the full count, so the calls
    /// equal one plus the retries. A 404 is not retried, and PolicyTypes.None does not retry.
    /// </summary>
    [Theory]
    [InlineData(PolicyTypes.Retry, HttpStatusCode.ServiceUnavailable, 1 + ApiService.RetryCount)]
    [InlineData(PolicyTypes.WaitAndRetry, HttpStatusCode.TooManyRequests, 1 + ApiService.WaitAndRetryCount)]
    [InlineData(PolicyTypes.Retry, HttpStatusCode.NotFound, 1)]
    [InlineData(PolicyTypes.None, HttpStatusCode.ServiceUnavailable, 1)]
    public async Task OnlyTransientFailuresAreRetried(PolicyTypes policy, HttpStatusCode statusCode, int expectedCalls)
    {
        var calls = 0;
        var failure = await Failure(statusCode);

        var result = await Service.ExecuteWithPolicyAndCapture<int>(policy, () =>
        {
            calls++;
            throw failure;
        });

        Assert.Equal(Polly.OutcomeType.Failure, result.Outcome);
        Assert.Equal(expectedCalls, calls);
    }

    [Fact]
    public async Task ARetriedCallReturnsTheFirstSuccess()
    {
        var calls = 0;
        var failure = await Failure(HttpStatusCode.BadGateway);

        // The first call throws a 502 and the second returns 2. A result of 2 shows that the value
        // of the retried call is passed back.
        var value = await Service.ExecuteWithPolicy(PolicyTypes.Retry, () => ++calls < 2 ? throw failure : Task.FromResult(calls));

        Assert.Equal(2, value);
    }
}
