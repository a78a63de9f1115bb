/*
 * Turns an authentication response Uri into a dictionary of string keys and values.
 */
using System.Collections.Generic;

namespace RenveRio.Mobile.Ui.WebAuthenticator;

public interface IWebAuthenticatorResponseDecoder
{
    IDictionary<string, string> DecodeResponse(Uri uri);
}
