/*
 * Popup view model whose only action, NextCommand, opens a configured information page through
 * PlatformFeatures.OpenURL.
 */
using System.Reactive;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Graphics;
using RenveRio.Mobile.ViewModel.Pages.Base;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Controls.MyConsignments;

public partial class YellowGreenInfoPopupViewModel : BaseViewModel
{
    #region CommandObservationRegion
    [Reactive]
    private ReactiveCommand<Unit,Unit> _nextCommand;
    #endregion

    public YellowGreenInfoPopupViewModel(IServiceProvider serviceProvider, Dictionary<string, object> additionalAnalyticsData = null) : base(serviceProvider , additionalAnalyticsData)
    {
        // The command runs OpenUrlInfoPage each time it is executed.
        NextCommand = this.CreateCommandFromTask(OpenUrlInfoPage);
    }

    private async Task OpenUrlInfoPage()
    {
        // The link is read from configuration on every run rather than cached.
        var url = cbc.GetUrl("MyConsignmentsYellowGreenUrl");
        await PlatformFeatures.OpenURL(url, false);
    }
}
