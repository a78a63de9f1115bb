/*
 * Converts between Base64 text and byte arrays, returning null instead of throwing for blank,
 * invalid or empty input.
 */
using System;

namespace RenveRio.Mobile.ViewModel.Extensions;

public static class ByteArrayExtensions
{
    public static byte[] ToByteArray(this string base64)
    {
        if (string.IsNullOrWhiteSpace(base64))
        {
            return null;
        }

        // The buffer size is Length*6/8, so 8 characters give 6 bytes. Padding can make this
        // larger than the decoded data, so the result is sliced to the bytes actually written.
        var numberOfBytes = base64.Length * 6 >> 3;
        var sendArray = new Span<byte>(new byte[numberOfBytes]);
        var result = Convert.TryFromBase64String(base64, sendArray, out var numberOfBytesWritten);
        var data = sendArray[..numberOfBytesWritten];

        if (!result)
        {
            return null;
        }

        return data.ToArray();
    }

    public static string ToBase64(this byte[] data)
    {
        if (data is null || data.LongLength <= 0)
        {
            return null;
        }

        return Convert.ToBase64String(data);
    }
}
