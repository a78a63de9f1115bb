/*
 * Redactor that replaces every character of a value with an asterisk and keeps the original
 * length.
 */
using Microsoft.Extensions.Compliance.Redaction;
using System;

namespace RenveRio.Mobile.Business.Diagnostics;

public class StarRedactor : Redactor
{
    public override int Redact(ReadOnlySpan<char> source, Span<char> destination)
    {
        // The destination is as long as GetRedactedLength reports, so "secret" becomes "******".
        destination.Fill('*');
        return destination.Length;
    }

    public override int GetRedactedLength(ReadOnlySpan<char> input)
    {
        return input.Length;
    }
}
