/*
 * Bridges callbacks from the native Android image scanner to the app's ReactiveUI commands, and
 * converts data between the scanner's Java-side Action and Target types and the managed DTOs. The
 * host injects commands through the Update methods. Each callback converts its argument and
 * executes the matching command, and most callbacks return quietly if their command has not been
 * set yet. Targets can arrive before the scan session is ready, so they are cached and only pushed
 * to the ScanManager after SessionIsConfigured runs. The extension classes at the end do the
 * conversions in both directions.
 */
namespace RenveRio.Mobile.Ui.Platforms.Android;

using SelneVel.IT.Imagescanner;
using SelneVel.IT.Imagescanner.Data;
using global::Android.Content;
using Java.Util.Concurrent;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.Analytics;
using ReactiveUI;
using Splat;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Action = SelneVel.IT.Imagescanner.Data.Action;

using ITarget = RenveRio.Mobile.Business.Services.ScannerTargetDataService.Dto;

/// <summary>
/// Derives from Java.Lang.Object so the managed instance can be handed to the Java scanner as an
/// IImageScannerDelegate implementation.
/// </summary>
public class ImageScannerDelegate : Java.Lang.Object, IImageScannerDelegate
{
    #region Fields

    /// <summary>
    /// Nothing in this class assigns this field, so the caller must set it before LoadTargets or
    /// LoadTargetDb push data into it.
    /// </summary>
    public ScanManager scanManager;
    /// <summary>
    /// Each command stays null until its Update method sets it.
    /// </summary>
    private ReactiveCommand<Guid, IList<ITarget.Action>>? _getActionsCommand;
    private ReactiveCommand<ITarget.Target, System.Reactive.Unit>? _trackTargetCommand;
    private ReactiveCommand<ITarget.Action, System.Reactive.Unit>? _trackActionCommand;
    private ReactiveCommand<ITarget.Action, System.Reactive.Unit>? _promptCommand;
    private ReactiveCommand<ITarget.Action, System.Reactive.Unit>? _openUrlCommand;
    private readonly IExtendedTracker _tracker;
    private readonly ILogger<ImageScannerDelegate> _logger;
    /// <summary>
    /// Only SessionIsConfigured sets this flag, and it gates whether LoadTargets pushes to the scan
    /// manager.
    /// </summary>
    private bool _scanManagerInitialized;
    /// <summary>
    /// Holds the most recent argument to LoadTargets so that SessionIsConfigured can replay it.
    /// </summary>
    private IList<ITarget.Target>? _targets;

    #endregion Fields

    #region Public Properties

    /// <summary>
    /// Collects the subscriptions that Prompt, TrackTarget and TrackAction create; disposing it
    /// drops any command executions still pending.
    /// </summary>
    public CompositeDisposable SubscriptionDisposables { get; } = new();

    #endregion Public Properties

    #region Public Constructors

    public ImageScannerDelegate(Context context)
    {
        this._logger = Locator.Current.GetRequiredService<ILogger<ImageScannerDelegate>>();
        this._tracker = Locator.Current.GetRequiredService<IExtendedTracker>();


    }

    #endregion Public Constructors

    #region Public Methods

    public void ActionScanned(Action action)
    {
        this._logger.LogDebug($"ImageScannerDelegate.ActionScanned({action.ActionType})");
        // If the Java type string does not parse, ActionType becomes null and falls through to the
        // default branch.
        var action1 = action.ToManagedAction();
        // Url, App and Phone all go to the open-url command; any other value, including null, is
        // only logged.
        switch (action1.ActionType)
        {
            case ITarget.Enum.ActionType.Url:
            case ITarget.Enum.ActionType.App:
            case ITarget.Enum.ActionType.Phone:
                this.RedirectToUrl(action1);
                break;
            default:
                this._logger.LogError("Unknown ActionType {0}", action1.ActionType);
                break;
        }
    }

    public void Prompt(Action action)
    {
        try
        {
            if (this._promptCommand == null || action == null)
            {
                return;
            }

            var managedAction = action.ToManagedAction();

            // ReactiveCommand.Execute returns a cold observable, so nothing runs until Subscribe
            // is called.
            this._promptCommand.Execute(managedAction).Subscribe().DisposeWith(this.SubscriptionDisposables);
        }
        catch (Exception ex)
        {
            // Exceptions are logged and tracked but not rethrown, so they never propagate back
            // into the scanner's callback.
            this._logger.LogError(ex, "Exception in RedirectToUrl {0} {1}", action?.Title, action?.Url);
            this._tracker.TrackException(ex);
            // Fallback: do nothing => better luck next time...
        }
    }

    private void RedirectToUrl(ITarget.Action action)
    {
        try
        {
            if (this._openUrlCommand == null)
            {
                return;
            }

            // Unlike the other callbacks, this subscription is not added to
            // SubscriptionDisposables.
            this._openUrlCommand.Execute(action).Subscribe();
        }
        catch (Exception ex)
        {
            this._logger.LogError(ex, "Exception in RedirectToUrl {0} {1}", action.Title, action.Url);
            this._tracker.TrackException(ex);
            // Fallback: do nothing => better luck next time...
        }
    }

    public void TrackTarget(Target target)
    {
        try
        {
            if (this._trackTargetCommand == null || target == null)
            {
                return;
            }

            var managedTarget = target.ToManagedTarget();

            this._trackTargetCommand.Execute(managedTarget).Subscribe().DisposeWith(this.SubscriptionDisposables);
        }
        catch (Exception ex)
        {
            this._logger.LogError(ex, "Exception in TrackTarget");
            this._tracker.TrackException(ex);
            // Fallback: do nothing => better luck next time...
        }
    }

    public void TrackAction(Action action)
    {
        try
        {
            if (this._trackActionCommand == null || action == null)
            {
                return;
            }

            var managedAction = action.ToManagedAction();

            this._trackActionCommand.Execute(managedAction).Subscribe().DisposeWith(this.SubscriptionDisposables);
        }
        catch (Exception ex)
        {
            this._logger.LogError(ex, "Exception in RedirectToUrl {0} {1}", action?.Title, action?.Url);
            this._tracker.TrackException(ex);
            // Fallback: do nothing => better luck next time...
        }
    }

    /// <summary>
    /// Returns the future right away and completes it later, when the command emits its action
    /// list. It requires _getActionsCommand to be set, and targetId must be a GUID string,
    /// otherwise the Guid constructor throws before any future is returned.
    /// </summary>
    public CompletableFuture LoadActions(string targetId)
    {
        var future = new CompletableFuture();
        this._logger.LogDebug($"ImageScannerDelegate.GetActions({targetId})");

        this._getActionsCommand!
            .Execute(new Guid(targetId))
            .Subscribe(actions =>
            {
                // A null result from the command still completes the future, with an empty list.
                var actionList = new ActionList();
                var javaActions = new System.Collections.ArrayList();
                actionList.Actions = javaActions;

                if (actions != null)
                {
                    foreach (var action in actions)
                    {
                        this._logger.LogDebug($"ImageScannerDelegate.GetActions({targetId}) adding action {action.ActionType}");
                        var javaAction = action.ToJavaAction();
                        actionList.Actions.Add(javaAction);
                    }
                }

                future.Complete(actionList);
            });

        return future;
    }

    /// <summary>
    /// The argument is always stored, but it is pushed only when it is non-null and the session is
    /// configured. Passing null clears the cache but leaves whatever the scan manager already
    /// holds.
    /// </summary>
    public void LoadTargets(IList<ITarget.Target>? targets)
    {
        this._targets = targets;
        if (targets != null && this._scanManagerInitialized)
        {
            try
            {
                this._logger.LogDebug("ImageScannerDelegate.SetTargets()");
                var targetList = new TargetList();
                targetList.Targets = new System.Collections.ArrayList();
                foreach (var target in targets)
                {
                    // Converts the Guid TargetId to its string form and copies
                    // ReferenceTargetWidthCm into ReferenceImageWidthCm.
                    targetList.Targets.Add(new Target
                    {
                        Name = target.Name,
                        TargetId = target.TargetId.ToString(),
                        DataAsBase64 = target.DataAsBase64,
                        ReferenceImageWidthCm = target.ReferenceTargetWidthCm
                    });
                }

                this.scanManager.SetTargets(targetList);
            }
            catch (Exception ex)
            {
                this._logger.LogError(ex, "Exception in LoadTargets");
                this._tracker.TrackException(ex);
                // Fallback: do nothing => better luck next time...
            }
        }
    }

    /// <summary>
    /// A null array is ignored, and unlike LoadTargets there is no check that the session is
    /// configured.
    /// </summary>
    public void LoadTargetDb(byte[] targetDb)
    {
        this._logger.LogDebug("ImageScannerDelegate.SetTargetDb()");
        if (targetDb != null)
        {
            this.scanManager.SetTargetDb(targetDb);
        }
    }
    public void UpdateGetActionsCommand(ReactiveCommand<Guid, IList<ITarget.Action>> command)
    {
        this._getActionsCommand = command;
    }

    public void UpdateTrackTargetCommand(ReactiveCommand<ITarget.Target, System.Reactive.Unit> command)
    {
        this._trackTargetCommand = command;
    }

    public void UpdateTrackActionCommand(ReactiveCommand<ITarget.Action, System.Reactive.Unit> command)
    {
        this._trackActionCommand = command;
    }

    public void UpdatePromptCommand(ReactiveCommand<ITarget.Action, System.Reactive.Unit> command)
    {
        this._promptCommand = command;
    }

    public void UpdateOpenUrlCommand(ReactiveCommand<ITarget.Action, System.Reactive.Unit> command)
    {
        this._openUrlCommand = command;
    }

    /// <summary>
    /// Sets the flag and then replays the cached targets. For example, LoadTargets(list) called
    /// first only caches the list, and this call pushes it. Calling this method again pushes the
    /// list again.
    /// </summary>
    public void SessionIsConfigured()
    {
        this._scanManagerInitialized = true; // Maybe the SessioConfigured is always called after the ScanMamagerInitialized - but keep this double check to be able to init the ImageScannerView and hope, that this callback will be called later..
        this.LoadTargets(this._targets);
    }

    #endregion Public Methods
}

public static class ActionExtensions
{
    #region Public Methods

    /// <summary>
    /// Enum.TryParse here is case-sensitive, so "Url" maps to ActionType.Url, while a string that
    /// matches no member name gives a null ActionType instead of an exception.
    /// </summary>
    public static ITarget.Action ToManagedAction(this Action javaAction)
    {
        var parsed = Enum.TryParse(javaAction.ActionType, out ITarget.Enum.ActionType actionTypeResult);

        return new ITarget.Action
        {
            ActionType = parsed ? actionTypeResult : null,
            Title = javaAction.Title,
            Url = javaAction.Url,
            UrlNeedsAuth = javaAction.UrlNeedsAuth,
            SortOrder = javaAction.SortOrder
        };
    }

    /// <summary>
    /// Writes ActionType as the enum member name, which ToManagedAction can parse back.
    /// </summary>
    public static Action ToJavaAction(this ITarget.Action managedAction)
    {
        return new Action
        {
            ActionType = managedAction.ActionType.ToString(),
            Title = managedAction.Title,
            Url = managedAction.Url,
            SortOrder = managedAction.SortOrder,
            UrlNeedsAuth = managedAction.UrlNeedsAuth,
        };
    }

    #endregion Public Methods
}

public static class TargetExtensions
{
    #region Public Methods

    /// <summary>
    /// new Guid throws if TargetId is not a valid GUID string; DataAsBase64 is not carried into the
    /// managed target.
    /// </summary>
    public static ITarget.Target ToManagedTarget(this Target javaTarget)
    {
        return new ITarget.Target
        {
            TargetId = new Guid(javaTarget.TargetId),
            Name = javaTarget.Name,
            ReferenceTargetWidthCm = javaTarget.ReferenceImageWidthCm
        };
    }

    #endregion Public Methods
}
