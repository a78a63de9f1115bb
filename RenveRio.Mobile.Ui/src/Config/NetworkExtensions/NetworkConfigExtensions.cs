using System.Net;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using System.Text.Json.Serialization;
#if __ANDROID__
using Java.Net;
using Java.Util.Concurrent;
#endif
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using Polly;
using Polly.CircuitBreaker;
using Polly.Retry;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Networking;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Business.Services.ApiService;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Headers;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.Ui.Networking;
using Refit;
#if __ANDROID__
using Square.OkHttp3;
using CacheControl = Square.OkHttp3.CacheControl;
#endif

namespace RenveRio.Mobile.Ui.Config.NetworkExtensions;

public static class NetworkConfigExtensions
{
#if __ANDROID__
    private static OkHttpClient.Builder? _clientBuilder;
#endif

    private const string CircuitBreakerPipeline = "CircuitBreakerPipeline";
    private const string RetryPipeline = "RetryPipeline";
    private const int Policy_Timeout_Duration = 25;
    private const int NUMBER_OF_RETRIES = 4;

    #region Resilience

#if __ANDROID__
    public static IHttpClientBuilder ConfigurePrimaryMessageHandler(this IHttpClientBuilder builder)
    {
        return builder.ConfigurePrimaryHttpMessageHandler(serviceProvider =>
        {
            _clientBuilder ??= ConfigureBuilder(serviceProvider);

            return new OkHttpMessageHandler(_clientBuilder.Build(), new CacheControl.Builder().NoCache().Build(), false);
        });
    }

    private static OkHttpClient.Builder ConfigureBuilder(IServiceProvider serviceProvider)
    {
        OkHttpClient.Builder builder = new OkHttpClient().NewBuilder()
                                                         .ConnectTimeout(60, TimeUnit.Seconds)
                                                         .WriteTimeout(60, TimeUnit.Seconds)
                                                         .ReadTimeout(60, TimeUnit.Seconds);

        builder.CookieJar(new JavaNetCookieJar(new CookieManager(null, ICookiePolicy.AcceptAll)));

        ILogger<OkHttpLogInterceptor> logger = serviceProvider.GetRequiredService<ILogger<OkHttpLogInterceptor>>();

        if (logger.IsEnabled(LogLevel.Debug))
        {
            builder.AddInterceptor(new OkHttpLogInterceptor(logger));
        }

        builder.AddInterceptor(new OkHttpGzipInterceptor());

        AddCertificatePinning(builder, serviceProvider);

        builder.RetryOnConnectionFailure(true);

        return builder;
    }

    private static void AddCertificatePinning(
        OkHttpClient.Builder clientBuilder,
        IServiceProvider serviceProvider)
    {
        IRemoteConfig firebaseRemoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();

        if (!firebaseRemoteConfig.GetAppConfig().IsCertificatePinningEnabled)
        {
            return;
        }

        var builder = new CertificatePinner.Builder();

        builder.Add("*.apis-int.carrier.example", "sha256/QPz8KIddzL/ry99s10MzEtpjxO/PO9extQXCICCuAnT=");
        builder.Add("*.apis.carrier.example", "sha256/QPz8KIddzL/ry99s10MzEtpjxO/PO9extQXCICCuAnT=");
        builder.Add("*.carrier.example", "sha256/QPz8KIddzL/ry99s10MzEtpjxO/PO9extQXCICCuAnT=");

        clientBuilder.CertificatePinner(builder.Build());
    }
#else
    /// <summary>
    ///     Off Android the framework's own handler carries the calls: the device's one cookie store for all
    ///     clients, gzip and deflate bodies unpacked, and the root pinning of <see cref="CertificatePinningClientHandler" />.
    /// </summary>
    public static IHttpClientBuilder ConfigurePrimaryMessageHandler(this IHttpClientBuilder builder)
    {
        return builder.ConfigurePrimaryHttpMessageHandler(serviceProvider =>
        {
            var handler = serviceProvider.GetRequiredService<CertificatePinningClientHandler>();
            handler.CookieContainer = RenveRio.Mobile.Device.DeviceCookieStoreService.Cookies;
            handler.AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
            return handler;
        });
    }
#endif

    #endregion

    public static IServiceCollection AddHttpHandler(this IServiceCollection services)
    {
        services.AddTransient(serviceProvider => new CertificatePinningClientHandler(serviceProvider.GetRequiredService<IRemoteConfig>(),
                                                                                     serviceProvider.GetRequiredService<ILogger<
                                                                                         CertificatePinningClientHandler>>(),
                                                                                     GetRootCertificates(),
                                                                                     null));

        // this needs to be a transient added http handler, see AddClientCredentialsTokenHandler
        services.AddTransient(serviceProvider => new AuthenticationHandler(serviceProvider.GetRequiredService<ITokenCache>()))
                .AddTransient(serviceProvider => new LogClientHandler(null,
                                                                      serviceProvider.GetRequiredService<ILogger<
                                                                          LogClientHandler>>()))
                .AddTransient(serviceProvider => new ApiTimingHandler(null,
                                                                      serviceProvider.GetRequiredService<IExtendedTracker>()))
                .AddTransient(serviceProvider => new AcceptLanguageHandler(null,
                                                                           serviceProvider.GetRequiredService<ICurrentAppContext>()))
                .AddTransient<PostApiHeadersHandler>();

        return services;
    }

    public static IServiceCollection AddAppResilienceHandler(this IServiceCollection services)
    {
        CircuitBreakerManualControl manualCircuitBreaker = new();

        services.AddSingleton<ICircuitBreakerService>(new CircuitBreakerService(manualCircuitBreaker));

        // https://devblogs.microsoft.com/dotnet/building-resilient-cloud-services-with-dotnet-8/
        // https://www.pollydocs.org/strategies/retry
        // https://www.pollydocs.org/strategies/timeout.html
        // https://www.pollydocs.org/strategies/circuit-breaker.html
        // https://learn.microsoft.com/en-us/dotnet/architecture/microservices/implement-resilient-applications/implement-circuit-breaker-pattern?tabs=dotnet-cli
        // https://learn.microsoft.com/en-us/dotnet/architecture/microservices/implement-resilient-applications/monitor-app-health
        services.AddResiliencePipeline<string>(CircuitBreakerPipeline, pipelineBuilder =>
        {
            pipelineBuilder.AddCircuitBreaker(new CircuitBreakerStrategyOptions
            {
                ManualControl = manualCircuitBreaker
            });
        });
        services.AddResiliencePipeline<string>(RetryPipeline, pipelineBuilder =>
        {
            pipelineBuilder.AddRetry(new RetryStrategyOptions
            {
                ShouldHandle = new PredicateBuilder()
                               .Handle<HttpRequestException>()
                               .HandleResult(result => result is HttpResponseMessage response &&
                                                       TransientHttpStatusCodeWithout504Predicate(response)),
                MaxRetryAttempts = NUMBER_OF_RETRIES,
                BackoffType = DelayBackoffType.Linear,
                UseJitter = true,
                Delay = TimeSpan.FromSeconds(3)
            })
                           .AddTimeout(TimeSpan.FromSeconds(Policy_Timeout_Duration));
        });

        return services;
    }

    // If this fails on Application startup,
    // see the following issue and fix here:
    // https://github.com/reactiveui/refit/issues/1068#issuecomment-1287468501
    public static IServiceCollection AddContentSerializer(this IServiceCollection services)
    {
        var systemTextJsonContentSerializer = new SystemTextJsonContentSerializer(new JsonSerializerOptions
        {
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
            NumberHandling = JsonNumberHandling.AllowReadingFromString,
            Converters =
            {
                new JsonStringEnumConverter(),
                new TimeSpanConverter(),
                new DateTimeConverter()
            }
        });

        return services.AddSingleton<IHttpContentSerializer>(systemTextJsonContentSerializer);
    }

    public static IServiceCollection AddNamedHttpClient(this IServiceCollection services, string name)
    {
        services.AddHttpClient(name, client => { client.Timeout = TimeSpan.FromSeconds(60); })
                .AddHttpMessageHandler<LogClientHandler>()
                .AddHttpMessageHandler<ApiTimingHandler>()
                .ConfigurePrimaryMessageHandler();
        return services;
    }

    public static IServiceCollection AddNamedAuthenticatedClient(this IServiceCollection services, string name)
    {
        services.AddHttpClient(name, client => { client.Timeout = TimeSpan.FromSeconds(60); })
                .AddResiliencePipelineHandlerFromRegistry(CircuitBreakerPipeline)
                .AddHttpMessageHandler<AuthenticationHandler>()
                .AddHttpMessageHandler<LogClientHandler>()
                .AddHttpMessageHandler<ApiTimingHandler>()
                .AddHttpMessageHandler<AcceptLanguageHandler>()
                .ConfigurePrimaryMessageHandler()
                .AddResiliencePipelineHandlerFromRegistry(RetryPipeline);

        return services;
    }

    /// <summary>
    ///     Adds a typed http client
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="services"></param>
    /// <param name="baseUri"></param>
    /// <returns></returns>
    public static IServiceCollection AddNamedRefitService<T>(this IServiceCollection services,
                                                             Uri baseUri,
                                                             IHttpContentSerializer? contentSerializer = null)
        where T : class
    {
        // we need to configure all the named client here, because we need the TokenManagementService which itself uses IHttpClientFactory
        services.AddHttpClient(typeof(T).Name, c => { ConfigureHttpClient(c, baseUri); })
                .AddResiliencePipelineHandlerFromRegistry(CircuitBreakerPipeline)
                .AddClientCredentialsTokenHandler
                // here we set the name of the client credentials client
                 ("NameOfClientCredentialsClient")
                .AddHttpMessageHandler<AuthenticationHandler>()
                .AddHttpMessageHandler<LogClientHandler>()
                .AddHttpMessageHandler<ApiTimingHandler>()
                .AddHttpMessageHandler<AcceptLanguageHandler>()
                .AddHttpMessageHandler<PostApiHeadersHandler>()
                .ConfigurePrimaryMessageHandler()
                .AddTypedClient(c => { return RestService.For<T>(c, new RefitSettings { ContentSerializer = contentSerializer ?? GetContentSerializer(), TransportExceptionFactory = PassTransportException }); })
                .AddResiliencePipelineHandlerFromRegistry(RetryPipeline);

        return services;
    }

    public static IServiceCollection AddNamedRefitServiceForBasicAuth<T>(this IServiceCollection services,
                                                                         Uri uri,
                                                                         IHttpContentSerializer? contentSerializer = null)
        where T : class
    {
        services.AddHttpClient(typeof(T).Name, c => { ConfigureHttpClient(c, uri); })
                .AddResiliencePipelineHandlerFromRegistry(CircuitBreakerPipeline)
                .AddHttpMessageHandler<LogClientHandler>()
                .AddHttpMessageHandler<ApiTimingHandler>()
                .AddHttpMessageHandler<AcceptLanguageHandler>()
                .AddHttpMessageHandler<PostApiHeadersHandler>()
                .ConfigurePrimaryMessageHandler()
                .AddTypedClient(c => { return RestService.For<T>(c, new RefitSettings { ContentSerializer = contentSerializer ?? GetContentSerializer(), TransportExceptionFactory = PassTransportException }); })
                .AddResiliencePipelineHandlerFromRegistry(RetryPipeline);

        return services;
    }

    /// <summary>
    ///     A failure before any response (no network, a held-open circuit) reaches the services as it was thrown,
    ///     which is what they catch, instead of wrapped in Refit's ApiRequestException.
    /// </summary>
    private static Exception PassTransportException(HttpRequestMessage request, Exception exception, CancellationToken cancellationToken) => exception;

    private static void ConfigureHttpClient(HttpClient client, Uri uri)
    {
        client.BaseAddress = ToBackend(uri);
        client.Timeout = TimeSpan.FromSeconds(60);
        client.DefaultRequestHeaders.UserAgent.Clear();
        client.DefaultRequestHeaders.UserAgent.TryParseAdd(
        $"Renverio/{AppInfo.VersionString} ({DeviceInfo.Manufacturer}/{DeviceInfo.Model}; {DeviceInfo.Platform}/{DeviceInfo.VersionString})");
    }

    /// <summary>
    ///     When the environment variable RENVERIO_BACKEND_URL is set (e.g. http://127.0.0.1:5080), scheme, host and
    ///     port of <paramref name="uri" /> are taken from it and the path is kept; unset, the uri stands as it is.
    /// </summary>
    public static Uri ToBackend(Uri uri)
    {
        var backend = Environment.GetEnvironmentVariable("RENVERIO_BACKEND_URL");
        if (string.IsNullOrWhiteSpace(backend))
            return uri;

        var target = new Uri(backend);
        return new UriBuilder(uri) { Scheme = target.Scheme, Host = target.Host, Port = target.Port }.Uri;
    }

    private static IHttpContentSerializer GetContentSerializer()
    {
        JsonSerializerOptions options = new()
        {
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
            NumberHandling = JsonNumberHandling.AllowReadingFromString,
            Converters =
            {
                new JsonStringEnumConverter(),
                new TimeSpanConverter(),
                new DateTimeConverter()
            }
        };

        var systemTextJsonContentSerializer = new SystemTextJsonContentSerializer(options);

        return systemTextJsonContentSerializer;
    }

    private static readonly Func<HttpResponseMessage, bool> TransientHttpStatusCodeWithout504Predicate =
        response => ((int)response.StatusCode >= 500 &&
                     (int)response.StatusCode != (int)HttpStatusCode.GatewayTimeout) ||
                    response.StatusCode == HttpStatusCode.RequestTimeout;

    /// <summary>
    ///     Root certificates used for pinning
    /// </summary>
    /// <returns></returns>
    private static X509Certificate2Collection GetRootCertificates()
    {
        var certificates = new X509Certificate2Collection
        {
            X509Certificate2.CreateFromPem(@"-----BEGIN CERTIFICATE-----
MIIFujCCA6KgAwIBAgIJALtAHEP1Xk+wMA0GCSqGSIb3DQEBBQUAMEUxCzAJBgNV
BAYTAkNIMRUwEwYDVQQKEwxTd2lzc1NpZ24gQUcxHzAdBgNVBAMTFlN3aXNzU2ln
biBHb2xkIENBIC0gRzIwHhcNMDYxMDI1MDgzMDM1WhcNMzYxMDI1MDgzMDM1WjBF
MQswCQYDVQQGEwJDSDEVMBMGA1UEChMMU3dpc3NTaWduIEFHMR8wHQYDVQQDExZT
d2lzc1NpZ24gR29sZCBDQSAtIEcyMIICIjANBgkqhkiG9w0BAQEFAAOCAg8AMIIC
CgKCAgEAr+TufoskDhJuqVAtFkQ7kpJcyrhdhJJCEyq8ZVeCQD5XJM1QiyUqt2/8
76LQwB8CJEoTlo8jE+YoWACjR8cGp4QjK7u9lit/VcyLwVcfDmJlD909Vopz2q5+
bbqBHH5CjCA12UNNhPqE21Is8w4ndwtrvxEvcnifLtg+5hg3Wipy+dpikJKVyh+c
6bM8K8vzARO/Ws/BtQpgvd21mWRTuKCWs2/iJneRjOBiEAKfNA+k1ZIzUd6+jbqE
emA8atufK+ze3gE/bk3lUIbLtK/tREDFylqM2tIrfKjuvqblCqoOpd8FUrdVxyJd
MmqXl2MT28nbeTZ7hTpKxVKJ+STnnXepgv9VHKVxaSvRAiTysybUa9oEVeXBCsdt
MDeQKuSeFDNeFhdVxVu1yzSJkvGdJo+hB9TGsnhQ2wwMC3wLjEHXuendjIj3o02y
MszYF9rNt85mndT9Xv+9lz4pded+p2JYryU0pUHHPbwNUMoDAw8IWh+Vc3hiv69y
FGkOpeUDDniOJihC8AcLYiAQZzlG+qkDzAQ4embvIIO1jEpWjpEA/I5cgt6IoMPi
aG59je883WX0XaxR7ySArqpWl2/5rX3aYT+YdzylkbYcjCbaZaIJbcHiVOO5ykxM
gI93e2CaHt+28kgeDrpOVG2Y4OGiGqJ3UM/EY5LsRxmd6+ZrzsECAwEAAaOBrDCB
qTAOBgNVHQ8BAf8EBAMCAQYwDwYDVR0TAQH/BAUwAwEB/zAdBgNVHQ4EFgQUWyV7
lqRlUX64OfPAeGZe6Drn8O4wHwYDVR0jBBgwFoAUWyV7lqRlUX64OfPAeGZe6Drn
8O4wRgYDVR0gBD8wPTA7BglghXQBWQECAQEwLjAsBggrBgEFBQcCARYgaHR0cDov
L3JlcG9zaXRvcnkuc3dpc3NzaWduLmNvbS8wDQYJKoZIhvcNAQEFBQADggIBACe6
45R88a7A3hfm5djV9VSwg/S7zV4Fe0+fdWavPOhWfvxyeDgD2StiGwC5+OlgzczO
UYrHUDFu4Up+GC9pWbY9ZIEr44OE5iKHjn3g7gKZYbge9LgriBIWhMIxkziWMaa5
O1M/wySTVltpkuzFwbs4AOPsF6m43Md8AYOfMke6UiI0HTJ6CVanfCU2qT1L2sCC
bwq7EsiHSycR+R4tx5M/nttfJmtS2S6K8RTGRI0Vqbe/vd6mGu6uLftIdxf+u+yv
GPUqUfA5hJeVbG4bwyvEdGB5JbAKJ9/fXtI5z0V9QkvfsywexcZdylU6oJxpmo/a
77KwPJ+HbBIrZXAVUjEaJM9vMSNQH4xPjyPDdEFjHFWoFN0+4FFQz/EbMFYOkrCC
hdiDyyJkvC24JdVUorgG6q2SpCSgwYa1ShNqR88uC1aVVMvOmttqtKay20EIhid3
92qgQmwLOM7XdVAyksLfKzAiSNDVQTglXaTpXZ/GlHXQRf0wl0OPkKsKx4ZzYEpp
Ld6leNcG2mqeSz53OiATIgHQv2ieY2BrNU0LbbqhPcCT4H8js1WtciVORvnSFu+w
ZMEBnunKoGqYDs/YYPIvSbjkQuE4NRb0yG5P94FW6LqjviOvrv1vA+ACOzB2+htt
Qc8Bsem4yWb02ybzOqR08kkkW8mw0FfB+j564ZfJ
-----END CERTIFICATE-----")
        };

        return certificates;
    }
}
