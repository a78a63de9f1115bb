/*
 * Holds the X-Client-Context HTTP header name as one shared constant.
 */
namespace RenveRio.Mobile.Business.Services.DalmeNix;

public static class DalmeNixConstants
{
    public const string ClientContextHeader = "X-Client-Context";
}
