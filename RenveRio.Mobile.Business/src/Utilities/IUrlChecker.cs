/*
 * Declares URL checks and rewrites, where the three Is checks and TransformUrlSchema each accept
 * either a string or a Uri.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace RenveRio.Mobile.Business.Utilities;

public interface IUrlChecker
{
    bool IsKnownSafeDomain(string url);
    bool IsKnownSafeDomain(Uri url);
    bool IsHttps(string url);
    bool IsHttps(Uri url);
    bool IsHttp(string url);
    bool IsHttp(Uri url);
    Uri? TransformUrlSchema(string url);
    Uri? TransformUrlSchema(Uri url);
    /// <summary>
    /// The NotNullWhen attribute tells callers that uri is non-null whenever this returns true.
    /// </summary>
    bool TryParseUrl(string url, [NotNullWhen(true)] out Uri? uri);
    string RemoveQueryParameters(string url);
}
