/*
 * Flag values start at bit one, so Retry is 2, WaitAndRetry is 4, and both together are 6.
 */
namespace RenveRio.Mobile.Business.Services.ApiService;

[Flags]
public enum PolicyTypes
{
    None = 0,
    Retry = 1 << 1,
    WaitAndRetry = 1 << 2
}
