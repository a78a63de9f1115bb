/*
 * Wraps one migration step as an indicator page configuration, so each step becomes one page that
 * the update-info view model renders.
 */
using RenveRio.Mobile.Business.Services.Hub.Dto.Migration;
using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Pages;

public class AppUpdateInfoPageConfiguration : IBaseIndicatorPageConfiguration
{
    public MigrationStep MigrationStep { get; set; }

    public AppUpdateInfoPageConfiguration(MigrationStep migrationStep)
    {
        MigrationStep = migrationStep;
    }
}
