/*
 * Three order states, implicitly numbered 0, 1 and 2 in declaration order.
 */
namespace RenveRio.Mobile.Business.Services.WebStamp.Dto.Enum;

public enum OrderStatus
{
    PENDING,
    COMPLETING,
    COMPLETED,
}
