/*
 * Hosts an AR image-scanning fragment inside a LinearLayout and wires it to a ScanManager. The
 * constructor creates the ScanManager and a delegate that point at each other. When the context is
 * a MauiAppCompatActivity, it also registers this view as an attach listener and adds the
 * fragment. OnAttachFragment then registers the ScanManager as the fragment's resume and
 * session-configuration listener. Shutdown undoes those links and removes the fragment.
 * CheckArCoreAvailability turns the Java future's result into a .NET string task through
 * CheckAvailabilityConsumer.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.Camera.Core;
using AndroidX.Camera.Lifecycle;
using AndroidX.Camera.View;
using AndroidX.Fragment.App;
using SelneVel.IT.Imagescanner;
using Com.Google.AR.Sceneform.UX;
using Google.Common.Util.Concurrent;
using Java.Lang;
using Java.Nio;
using Java.Nio.Channels;
using Java.Util;
using Java.Util.Concurrent;
using Java.Util.Functions;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Services.RemoteConfig;
using RenveRio.Mobile.Ui.Controls.Scanner;
using ARImageScan = SelneVel.IT.Imagescanner;
using Color = Android.Graphics.Color;
using File = Java.IO.File;
using FileInputStream = Java.IO.FileInputStream;
using View = Android.Views.View;

namespace RenveRio.Mobile.Ui.Platforms.Android;
public class ImageScannerView : LinearLayout, IFragmentOnAttachListener
{   
    private readonly ILogger<ImageScannerView> _logger;
    private readonly Context? _context;
    private ScanManager? _scanManager;
    private ImageScannerArFragment? _arFragment;
    public ImageScannerDelegate scannerDelegate;


    /// <summary>
    /// The logger comes from the Splat locator rather than a constructor parameter. AppConfig
    /// supplies the scanner cache duration in minutes.
    /// </summary>
    public ImageScannerView(Context context, AnimatedScannerView virtualView, AppConfig appConfig) : base(context)
    {        
        _context = context;
        _logger = RenveRio.Mobile.Business.Extensions.ReadonlyDependencyResolverExtensions.GetRequiredService<ILogger<ImageScannerView>>(Splat.Locator.Current);
        _scanManager = new ScanManager(context);
        _scanManager.SetCacheDurationMinutes(appConfig.ScannerAnimationCacheTime);
        scannerDelegate = new ImageScannerDelegate(_context);
        // The delegate and the manager reference each other; Shutdown clears both sides.
        scannerDelegate.scanManager = _scanManager;
        _scanManager.SetImageScannerDelegate(scannerDelegate);

        
        // Create a simple layout programmatically
        var fragmentContainer = new FragmentContainerView(context)
        {
            Id = 1234,
            LayoutParameters = new LinearLayout.LayoutParams(
                ViewGroup.LayoutParams.MatchParent,
                ViewGroup.LayoutParams.MatchParent)
        };
        // The fragment manager finds the container through its Id, 1234, which must not clash with
        // another view in the activity.
        _arFragment =  new ImageScannerArFragment();        
        // Get the FragmentManager from context
        if (context is Microsoft.Maui.MauiAppCompatActivity activity)
        {

            var fragmentManager = activity.SupportFragmentManager;
            // The listener is registered before the commit. Because the commit runs
            // asynchronously, OnAttachFragment then sees this fragment attach.
            fragmentManager.AddFragmentOnAttachListener(this);
            fragmentManager.BeginTransaction()
                .Add(fragmentContainer.Id, _arFragment, "myfragment")
                .Commit();
        }
        AddView(fragmentContainer);
        // The availability check runs without being awaited; the constructor does not wait for it
        // and only logs the result.
        Task.Run(async () =>
        {
            var result = await CheckArCoreAvailability(context);
            _logger.LogDebug("CheckArCoreAvailability: " + result);
        });

    }

 

    
    public void OnAttachFragment(FragmentManager fragmentManager, AndroidX.Fragment.App.Fragment fragment)
    {
        
        // Fragments of any other type are ignored apart from the log line.
        if (fragment is ImageScannerArFragment arFragment)
        {
            _scanManager.SetArFragment(arFragment);
            arFragment.SetOnArFragmentResumeListener(_scanManager);
            arFragment.SetOnSessionConfigurationListener(_scanManager);
        }
        _logger.LogDebug("OnAttachFragment()");
    }

    public void Shutdown()
    {
        _logger.LogDebug("Shutdown()");
        // Clears the model held by the shared ImageScannerService singleton.
        ImageScannerService.Instance.ImageScannerServiceModel = null;
        _scanManager.Shutdown();
        _scanManager.SetImageScannerDelegate(null);
        scannerDelegate.scanManager = null;
        // If the fragment was never added, for example because the context was not a
        // MauiAppCompatActivity, ParentFragmentManager would throw. Removal is therefore skipped
        // in that case.
        if (_arFragment is not null && _arFragment.IsAdded)
        {
            var fragmentManager = _arFragment.ParentFragmentManager;
            fragmentManager.RemoveFragmentOnAttachListener(this);
            fragmentManager.BeginTransaction().Remove(_arFragment).Commit();
        }

        _arFragment = null;
    }

    public static Task<string> CheckArCoreAvailability(Context context)
    {
        var tcs = new TaskCompletionSource<string>();
        // ThenAccept runs the consumer when the Java future completes. That completes the task
        // with the result's string form.
        var completableFuture =  ScanManager.CheckArCoreAvailability(context);
        completableFuture.ThenAccept(new CheckAvailabilityConsumer(tcs));
        return tcs.Task;
    }
    
    
}

internal class CheckAvailabilityConsumer : Java.Lang.Object, IConsumer
{
        private readonly TaskCompletionSource<string> _tcs;

        public CheckAvailabilityConsumer(TaskCompletionSource<string> tcs)
        {
            _tcs = tcs;
        }

        public void Accept(Java.Lang.Object? t)
        {
            // SetResult may be called only once per TaskCompletionSource, so each consumer serves
            // one check.
            _tcs.SetResult(t.ToString());
        }
}
