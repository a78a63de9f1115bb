/*
 * Push platforms APNS, its sandbox and GCM, numbered 0 to 2.
 */
namespace RenveRio.Mobile.Business.Services.Notifica;

public enum PushPlatform
{
    APNS,
    APNS_SANDBOX,
    GCM,
}
