/*
 * Exposes scanner inputs as generated bindable properties: a target list, a byte array, and
 * reactive commands that fetch actions by Guid and handle targets and actions. Beyond that the
 * view only handles teardown. The constructor subscribes to Unloaded, and that handler
 * unsubscribes itself before disconnecting the platform handler.
 */
using System.Reactive;
using Maui.BindableProperty.Generator.Core;
using RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto;
using ReactiveUI;
using Action = RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto.Action;

namespace RenveRio.Mobile.Ui.Controls.Scanner;

public partial class AnimatedScannerView : ContentView
{
    #region Bindable Properties
    [AutoBindable]
    private IList<Target> _targets;

    [AutoBindable]
    private ReactiveCommand<Guid, IList<Action>> _getActionsCommand;

    [AutoBindable]
    private ReactiveCommand<Target, Unit> _trackTargetCommand;

    [AutoBindable]
    private ReactiveCommand<Action, Unit> _trackActionCommand;

    [AutoBindable]
    private ReactiveCommand<Action, Unit> _promptCommand;

    [AutoBindable]
    private ReactiveCommand<Action, Unit> _openUrlCommand;

    [AutoBindable]
    private byte[] _targetDb;
    #endregion

    public AnimatedScannerView()
    {
        Unloaded += AnimatedScannerView_Unloaded;
    }

    private void AnimatedScannerView_Unloaded(object? sender, EventArgs e)
    {
        Unloaded -= AnimatedScannerView_Unloaded;
        // Handler is null if no platform view was ever created, and then nothing is disconnected.
        Handler?.DisconnectHandler();
    }
}
