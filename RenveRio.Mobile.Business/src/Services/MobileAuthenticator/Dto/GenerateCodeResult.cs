/*
 * A code that may be null, with the DateTimeOffset at which it expires.
 */
using System;

namespace RenveRio.Mobile.Business.Services.MobileAuthenticator.Dto
{
    public class GenerateCodeResult
    {
        public string? Code { get; set; }
        public DateTimeOffset ExpiresAt { get; set; }
    }
}
