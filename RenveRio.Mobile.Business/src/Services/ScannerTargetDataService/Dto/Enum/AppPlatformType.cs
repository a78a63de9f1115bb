/*
 * Platform passed to the targets API: IOS is 0, ANDROID is 1.
 */
namespace RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto.Enum;

public enum AppPlatformType
{
    IOS,
    ANDROID
}
