/*
 * Lists notification channels, SMS or EMAIL; SMS is the default 0.
 */
namespace RenveRio.Mobile.Business.Services.Hub.Dto.Enum
{
    public enum PickPostNotificationMode
    {
        SMS,
        EMAIL
    }
}
