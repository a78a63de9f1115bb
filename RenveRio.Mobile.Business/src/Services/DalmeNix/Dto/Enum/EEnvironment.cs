/*
 * Four environment stages, DEV through PROD, numbered 0 to 3 by position.
 */
namespace RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;

public enum EEnvironment
{
    DEV,
    INT,
    PREVIEW,
    PROD
}
