/*
 * Data holder pairing a Guid with its creation time as a DateTimeOffset.
 */
using System;
using System.Numerics;

namespace RenveRio.Mobile.Business.Services.MobileAuthenticator.Dto
{
    public class MobileAuthenticatorContent
    {
        public Guid Uuid { get; set; }
        public DateTimeOffset CreatedAt { get; set; }
    }
}
