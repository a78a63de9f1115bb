/*
 * Installs a certificate check on an HttpClientHandler when remote configuration turns pinning on.
 * The check accepts a server certificate only if its chain can be rebuilt up to one of the
 * supplied root certificates. The chain can use the intermediates the server sent and any extra
 * intermediates passed in. The root and intermediate collections are copied into new collections
 * when the handler is constructed, and every later TLS handshake checks against those copies.
 */
using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;

namespace RenveRio.Mobile.Business.Utilities;

public class CertificatePinningClientHandler : HttpClientHandler
{
    private readonly ILogger<CertificatePinningClientHandler> _logger;

    public CertificatePinningClientHandler(IRemoteConfig remoteConfig, ILogger<CertificatePinningClientHandler> logger, X509Certificate2Collection trustedRootCertificates, X509Certificate2Collection? intermediateCertificates = null)
    {
        _logger = logger;
        // The config is read once, in the constructor. If pinning is off, no callback is set and
        // the handler keeps its default certificate validation.
        if (remoteConfig.GetAppConfig().IsCertificatePinningEnabled)
        {
            ServerCertificateCustomValidationCallback = CreateCustomRootValidator(trustedRootCertificates, intermediateCertificates);
        }
    }

    private static Func<HttpRequestMessage, X509Certificate2, X509Chain, SslPolicyErrors, bool> CreateCustomRootValidator(
        X509Certificate2Collection trustedRoots,
        X509Certificate2Collection? intermediates = null)
    {
        var callback = CreateCustomRootRemoteValidator(trustedRoots, intermediates);
        // Adapts the RemoteCertificateValidationCallback to the Func shape that HttpClientHandler
        // expects. The request message is passed through as the sender argument, which the inner
        // check ignores.
        return (message, serverCert, chain, errors) => callback(message, serverCert, chain, errors);
    }

    private static RemoteCertificateValidationCallback CreateCustomRootRemoteValidator(
        X509Certificate2Collection trustedRoots,
        X509Certificate2Collection? intermediates = null)
    {
        ArgumentNullException.ThrowIfNull(trustedRoots);

        // An empty root set would leave the custom trust store with nothing to anchor to, so it is
        // rejected here rather than failing every handshake later.
        if (trustedRoots.Count == 0)
        {
            throw new ArgumentException("No trusted roots were provided", nameof(trustedRoots));
        }

        var trusted = new X509Certificate2Collection(trustedRoots);
        X509Certificate2Collection? intermeds = null;

        if (intermediates != null)
        {
            intermeds = new X509Certificate2Collection(intermediates);
        }

        intermediates = null;
        trustedRoots = null!;

        return RemoteCertificateValidationCallback(intermeds, trusted);
    }

    private static RemoteCertificateValidationCallback RemoteCertificateValidationCallback(X509Certificate2Collection? intermeds, X509Certificate2Collection roots)
    {
        return (_, serverCert, chain, errors) =>
        {
            // Chain errors are tolerated because the chain is rebuilt below against the pinned
            // roots. Any other policy error rejects the certificate at once, such as a name
            // mismatch or a missing certificate.
            if ((errors & ~SslPolicyErrors.RemoteCertificateChainErrors) != 0)
            {
                return false;
            }

            if (serverCert == null || chain == null)
            {
                return false;
            }

            // Index 0 is the server's own certificate, so only the elements after it are added as
            // candidate intermediates.
            for (int i = 1; i < chain.ChainElements.Count; i++)
            {
                chain.ChainPolicy.ExtraStore.Add(chain.ChainElements[i].Certificate);
            }

            if (intermeds != null)
            {
                chain.ChainPolicy.ExtraStore.AddRange(intermeds);
            }

            // When the platform built no chain elements, revocation checking is switched off for
            // the rebuild.
            if (chain.ChainElements?.Count == 0)
            {
                chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
            }

            // Clearing first and using CustomRootTrust means only the pinned roots, not the system
            // store, can anchor the chain.
            chain.ChainPolicy.CustomTrustStore.Clear();
            chain.ChainPolicy.TrustMode = X509ChainTrustMode.CustomRootTrust;
            chain.ChainPolicy.CustomTrustStore.AddRange(roots);

            // Build returns true only when a valid chain from the server certificate ends at one
            // of the pinned roots.
            var result = chain.Build((X509Certificate2)serverCert);
            return result;
        };
    }
}
