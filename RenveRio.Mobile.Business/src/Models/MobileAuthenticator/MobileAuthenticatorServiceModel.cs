/*
 * Produces rotating sign-in codes. StartCodeSession starts an Rx timer, and on each tick a
 * one-time token is fetched as a JWT from the OIDC provider's user-info endpoint. The token is
 * wrapped in a prefixed, versioned code with an expiry and pushed through a subject.
 * StopCodeSession completes that subject and disposes the timer subscription. The two nullable
 * session fields are shared by these methods and are overwritten by each new session.
 */
using System.Net.Http;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using IdentityModel.OidcClient;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Exceptions;
using RenveRio.Mobile.Business.Services.MobileAuthenticator.Dto;
using Refit;
using System.Web;

namespace RenveRio.Mobile.Business.Models.MobileAuthenticator;

/// <inherit/>
public partial class MobileAuthenticatorServiceModel : IMobileAuthenticatorServiceModel
{
    private const string CODE_PREFIX = "KLPPID";
    private const string CODE_VERSION = "1"; // this is for the code in order to have various versions and backwards compatibility

    private IDisposable? _codeSessionDisposable;
    private Subject<GenerateCodeResult>? _codeSessionSubject;
    private readonly HttpClient _httpClient;
    private readonly OidcClient _oidcClient;
    private readonly ITracker _tracker;

    public MobileAuthenticatorServiceModel(IHttpClientFactory httpClientFactory, OidcClient oidcClient, ITracker tracker)
    {
        _httpClient = httpClientFactory.CreateClient(nameof(MobileAuthenticatorServiceModel));
        _oidcClient = oidcClient;
        _tracker = tracker;
    }

    /// <inherit/>
    public IObservable<GenerateCodeResult> StartCodeSession(TimeSpan sessionLength)
    {
        _codeSessionSubject = new();
        // The timer fires at once and then every sessionLength, so a 30-second length yields codes
        // at 0s, 30s, 60s and so on.
        _codeSessionDisposable = Observable
            .Timer(TimeSpan.Zero, sessionLength)
            .Select(_ =>
            {
                return Unit.Default;
            }).Subscribe(async (_) =>
            {
                await OnCreateNewCode(sessionLength);
            });

        return _codeSessionSubject.AsObservable();
    }

    private async Task OnCreateNewCode(TimeSpan sessionLength)
    {
        string oneTimeToken = string.Empty;
        try
        {
            oneTimeToken = await GetAuthenticatorToken();
        }
        catch (Exception e)
        {
            // Once the subject has errored, Rx drops any later OnNext or OnError, so subscribers
            // get no more codes from this session.
            _codeSessionSubject?.OnError(e);
        }
        finally
        {
            // A thrown exception leaves the token empty, so the finally branch also reports a
            // failure.
            if (string.IsNullOrEmpty(oneTimeToken))
            {
                _codeSessionSubject?.OnError(new BusinessException("Could not get one time token."));
            }
            else
            {
                // A token "abc" becomes "KLPPID:1:abc", and its expiry is the current UTC time
                // plus sessionLength.
                var result = new GenerateCodeResult()
                {
                    ExpiresAt = DateTimeOffsetProvider.UtcNow.Add(sessionLength),
                    Code = $"{CODE_PREFIX}:{CODE_VERSION}:{oneTimeToken}",
                };

                _codeSessionSubject?.OnNext(result);
            }
        }
    }

    private async Task<string> GetAuthenticatorToken()
    {
        // Without a user-info endpoint, null is returned, and OnCreateNewCode reports that as a
        // failure.
        string? baseAddress = _oidcClient.Options.ProviderInformation.UserInfoEndpoint;
        if (string.IsNullOrEmpty(baseAddress))
        {
            return null;
        }

        var request = CreateRequestMessage(baseAddress);
        try
        {
            var response = await _httpClient.SendAsync(request);
            response.EnsureSuccessStatusCode();

            var responseString = await response.Content.ReadAsStringAsync();

            return responseString;
        }
        catch (Exception e)
        {
            // The exception is tracked and then rethrown, so OnCreateNewCode's catch still errors
            // the subject.
            _tracker.TrackException(e);
            throw;
        }
    }

    private static HttpRequestMessage CreateRequestMessage(string baseUrl)
    {
        var uriBuilder = new UriBuilder(baseUrl);
        var query = HttpUtility.ParseQueryString(uriBuilder.Query);
        // Any query parameters already on the endpoint are kept; only the claims parameter is set.
        query["claims"] = "iat,sub"; // only these two claims are requested
        uriBuilder.Query = query.ToString();

        HttpRequestMessage requestMessage = new(HttpMethod.Get, uriBuilder.ToString())
        {
            Headers = { { "Accept", "application/jwt" } },
        };

        requestMessage.Options.Set(new(HttpRequestMessageOptions.InterfaceType), typeof(IMobileAuthenticatorInterface));
        return requestMessage;
    }

    /// <inherit/>
    public void StopCodeSession()
    {
        // The subject is completed before the timer is disposed, so subscribers see the end.
        // Nulling both fields makes a repeated stop do nothing.
        _codeSessionSubject?.OnCompleted();
        _codeSessionSubject = null;
        _codeSessionDisposable?.Dispose();
        _codeSessionDisposable = null;
    }
}
