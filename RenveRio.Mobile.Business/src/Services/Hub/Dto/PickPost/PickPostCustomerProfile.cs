/*
 * A PickPost customer profile: customer number, handicap flag, notification modes and active flag,
 * each required in every initializer.
 */
using RenveRio.Mobile.Business.Services.Hub.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.Hub.Dto.PickPost;

public class PickPostCustomerProfile
{
    public required string CustomerNumber { get; set; }
    public required bool Handicap { get; set; }
    public required IEnumerable<PickPostNotificationMode> NotificationModes { get; set; }
    public required bool Active { get; set; }
}
