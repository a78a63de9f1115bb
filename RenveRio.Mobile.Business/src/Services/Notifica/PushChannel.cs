/*
 * One channel, push, which is the value 0 and therefore the default.
 */
namespace RenveRio.Mobile.Business.Services.Notifica;

public enum PushChannel
{
    push
}
