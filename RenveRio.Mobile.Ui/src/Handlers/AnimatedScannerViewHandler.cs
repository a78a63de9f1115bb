/*
 * Connects the cross-platform AnimatedScannerView to the native ImageScannerView. The constructor
 * resolves the remote config service through Splat's Locator and reads the app config once, and
 * that config is handed to the platform view when it is created. Each listed property of the
 * virtual view is routed by the property mapper to a static map method. That method passes the
 * current value to the platform view's scannerDelegate, either as a command to use or as targets
 * and a target database to load. On disconnect the platform view is shut down after the base
 * disconnect.
 */
using Microsoft.Maui.Handlers;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.RemoteConfig;
using RenveRio.Mobile.Ui.Controls.Scanner;
using RenveRio.Mobile.Ui.Platforms.Android;
using Splat;

namespace RenveRio.Mobile.Ui.Handlers;

public class AnimatedScannerViewHandler : ViewHandler<AnimatedScannerView, ImageScannerView>
{
    /// <summary>
    /// The mapper extends ViewHandler.ViewMapper, so standard view properties still map. The keys
    /// use nameof, so a change to any listed property of AnimatedScannerView re-runs its map
    /// method. MAUI also applies every mapping when the handler connects.
    /// </summary>
    public static readonly IPropertyMapper<AnimatedScannerView, AnimatedScannerViewHandler> PropertyMapper =
        new PropertyMapper<AnimatedScannerView, AnimatedScannerViewHandler>(ViewHandler.ViewMapper)
        {
            [nameof(AnimatedScannerView.Targets)] = MapTargets,
            [nameof(AnimatedScannerView.GetActionsCommand)] = MapGetActionsCommand,
            [nameof(AnimatedScannerView.TargetDb)] = MapTargetDb,
            [nameof(AnimatedScannerView.TrackTargetCommand)] = MapTrackTargetCommand,
            [nameof(AnimatedScannerView.TrackActionCommand)] = MapTrackActionCommand,
            [nameof(AnimatedScannerView.PromptCommand)] = MapPromptCommand,
            [nameof(AnimatedScannerView.OpenUrlCommand)] = MapOpenUrlCommand
        };

    /// <summary>
    /// Read once per handler instance. Later changes to the remote config do not reach a platform
    /// view that already exists.
    /// </summary>
    private readonly AppConfig _appConfig;

    public AnimatedScannerViewHandler() : base(PropertyMapper)
    {
        var remoteConfig = Locator.Current.GetRequiredService<IRemoteConfig>();
        _appConfig = remoteConfig.GetAppConfig();
    }

    protected override ImageScannerView CreatePlatformView()
    {
        // The platform view receives the virtual view and the app config directly. Property values
        // still arrive separately through the map methods.
        return new ImageScannerView(Context, VirtualView, _appConfig);
    }

    protected override void DisconnectHandler(ImageScannerView platformView)
    {
        base.DisconnectHandler(platformView);

        // Shutdown runs only after the base class has detached the platform view, so the scanner
        // is stopped on its way out rather than while still connected.
        platformView.Shutdown();
    }

    /// <summary>
    /// Every map method reaches through PlatformView to scannerDelegate. It relies on MAUI creating
    /// the platform view before any mapping runs.
    /// </summary>
    private static void MapGetActionsCommand(AnimatedScannerViewHandler handler, AnimatedScannerView view)
    {
        handler.PlatformView.scannerDelegate.UpdateGetActionsCommand(view.GetActionsCommand);
    }

    private static void MapTrackTargetCommand(AnimatedScannerViewHandler handler, AnimatedScannerView view)
    {
        handler.PlatformView.scannerDelegate.UpdateTrackTargetCommand(view.TrackTargetCommand);
    }

    private static void MapTrackActionCommand(AnimatedScannerViewHandler handler, AnimatedScannerView view)
    {
        handler.PlatformView.scannerDelegate.UpdateTrackActionCommand(view.TrackActionCommand);
    }

    private static void MapPromptCommand(AnimatedScannerViewHandler handler, AnimatedScannerView view)
    {
        handler.PlatformView.scannerDelegate.UpdatePromptCommand(view.PromptCommand);
    }

    private static void MapOpenUrlCommand(AnimatedScannerViewHandler handler, AnimatedScannerView view)
    {
        handler.PlatformView.scannerDelegate.UpdateOpenUrlCommand(view.OpenUrlCommand);
    }

    /// <summary>
    /// Targets and TargetDb are loaded into the delegate whenever their values change, not only
    /// once at startup.
    /// </summary>
    private static void MapTargets(AnimatedScannerViewHandler handler, AnimatedScannerView view)
    {
        handler.PlatformView.scannerDelegate.LoadTargets(view.Targets);
    }

    private static void MapTargetDb(AnimatedScannerViewHandler handler, AnimatedScannerView view)
    {
        handler.PlatformView.scannerDelegate.LoadTargetDb(view.TargetDb);
    }
}
