/*
 * Two message kinds; Promotion is 0, so an unset value reads as Promotion.
 */
namespace RenveRio.Mobile.Business.Services.Cms.Dto;

public enum MessageType
{
    Promotion,

    Disruption
}
