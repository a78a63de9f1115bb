// Host/device stand-in: does what Android's MauiApplication and MainActivity do for the app. It builds the
// MAUI app, creates its window in a window scope, and sends the lifecycle events in Android's order; a
// deep link arrives as a new intent would (pause, the link, resume).
using System.Reflection;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Animations;
using Microsoft.Maui.Controls.Internals;
using RenveRio.Mobile.ViewModel.Services.Availability.Messages;

namespace RenveRio.Host;

/// <summary>
/// The running app on the stand-in device: its MAUI app, Application and one Window.
/// </summary>
public sealed class AppHost
{
    private AppHost(MauiApp mauiApp, Application application, Window window)
    {
        MauiApp = mauiApp;
        Application = application;
        Window = window;
    }

    public MauiApp MauiApp { get; }

    public Application Application { get; }

    public Window Window { get; }

    /// <summary>
    /// What the window shows as dialogs (alerts, action sheets, prompts) goes here.
    /// </summary>
    public static Func<Page, object, Task<string?>>? ShowDialog { get; set; }

    /// <summary>
    /// Starts the app as Android does on a cold start; runs on the UI thread (the main loop).
    /// </summary>
    public static AppHost Start(Func<MauiApp> createMauiApp)
    {
        // ReactiveUI's main-thread scheduler is the UI thread, as its platform registration makes it on a phone.
        var uiThread = SynchronizationContext.Current ?? throw new InvalidOperationException("The app starts on the UI thread.");
        SetReactiveMainThread(uiThread);

        // MainApplication.OnCreate: the MAUI app and its Application, whose platform side has the
        // app-wide context (animations of views not yet on the window find it there).
        var mauiApp = createMauiApp();
        // Again after CreateMauiApp, whose ReactiveUI initialization puts in its own default.
        SetReactiveMainThread(uiThread);
        var animations = new AnimationManager(new LoopTicker());
        var application = (Application)mauiApp.Services.GetRequiredService<IApplication>();
        application.Handler = new WindowStandIn(new MauiContext(new WindowServices(mauiApp.Services, animations)));

        // MainActivity.OnCreate: a window scope, its scoped initializers, the window.
        var scope = mauiApp.Services.CreateScope();
        var context = new MauiContext(new WindowServices(scope.ServiceProvider, animations));
        foreach (var service in context.Services.GetServices<IMauiInitializeScopedService>())
        {
            service.Initialize(context.Services);
        }
        var window = (Window)((IApplication)application).CreateWindow(new ActivationState(context));
        window.Handler = new WindowStandIn(context);
        // Pages on the window are on the device's screen: platform-enabled, so that their alerts show.
        window.DescendantAdded += (_, e) => OnScreen(e.Element);
        OnScreen(window);
        SubscribeDialogs(window);
        window.PropertyChanged += (_, e) =>
        {
            if (e.PropertyName == nameof(Window.Page))
            {
                SubscribeDialogs(window);
            }
        };

        var host = new AppHost(mauiApp, application, window);
        // OnPostCreate, then OnResume.
        ((IWindow)window).Created();
        host.Resume();
        return host;
    }

    /// <summary>
    /// Android's back key: the window offers it to the top page; false means Android would close the app.
    /// </summary>
    public bool Back() => ((IWindow)Window).BackButtonClicked();

    /// <summary>
    /// A link for the app (a deep link or app link) arrives as a new intent: the activity pauses, the app
    /// gets the URL as the app's own Android intent handling hands it over, then the activity resumes.
    /// </summary>
    public void OpenUrl(string url)
    {
        ((IWindow)Window).Deactivated();
        Application.GetType().GetMethod("SendUrl", [typeof(string)])?.Invoke(Application, [url]);
        MauiApp.Services.GetService<IMessenger>()?.Send(new UrlMessage(url));
        Resume();
    }

    /// <summary>
    /// The activity stops, as when the app is closed: pause, stop, destroy.
    /// </summary>
    public void Stop()
    {
        ((IWindow)Window).Deactivated();
        ((IWindow)Window).Stopped();
        ((IWindow)Window).Destroying();
    }

    /// <summary>
    /// OnResume: the window is activated, and the app's own resume hook (its public OnActivated) runs.
    /// </summary>
    private void Resume()
    {
        ((IWindow)Window).Activated();
        Application.GetType().GetMethod("OnActivated", Type.EmptyTypes)?.Invoke(Application, null);
    }

    /// <summary>
    /// Sets ReactiveUI's main-thread scheduler to one over the UI thread: RxApp's (an Rx scheduler) where
    /// the ReactiveUI version has it, else RxSchedulers' (a sequencer).
    /// </summary>
    private static void SetReactiveMainThread(SynchronizationContext uiThread)
    {
        var reactiveUi = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "ReactiveUI")
                         ?? Assembly.Load("ReactiveUI");
        var (holder, scheduler) = reactiveUi.GetType("ReactiveUI.RxApp")?.GetProperty("MainThreadScheduler") is { CanWrite: true } rxApp
            ? (rxApp, Type.GetType("System.Reactive.Concurrency.SynchronizationContextScheduler, System.Reactive"))
            : (reactiveUi.GetType("ReactiveUI.RxSchedulers")!.GetProperty("MainThreadScheduler")!,
                Type.GetType("ReactiveUI.Primitives.Concurrency.SynchronizationContextSequencer, ReactiveUI.Primitives"));
        holder.SetValue(null, Activator.CreateInstance(scheduler!, uiThread));
    }

    private static void OnScreen(Element element)
    {
        if (element is Page page)
        {
            page.IsPlatformEnabled = true;
        }
        foreach (var child in ((IElementController)element).LogicalChildren)
        {
            OnScreen(child);
        }
    }

    /// <summary>
    /// Alerts go through the window's alert manager, which subscribes once the window has a context.
    /// </summary>
    private static void SubscribeDialogs(Window window)
    {
        var alertManager = typeof(Window).GetProperty("AlertManager", BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(window)!;
        alertManager.GetType().GetMethod("Subscribe")!.Invoke(alertManager, null);
    }

    /// <summary>
    /// The window scope's services, with the screen's dialogs as MAUI's keyed alert, action sheet and
    /// prompt delegates, and the animations that run on the UI thread.
    /// </summary>
    private sealed class WindowServices : IServiceProvider, IKeyedServiceProvider
    {
        private readonly IServiceProvider _inner;
        private readonly IAnimationManager _animations;

        public WindowServices(IServiceProvider inner, IAnimationManager animations)
        {
            _inner = inner;
            _animations = animations;
        }

        public object? GetService(Type serviceType) =>
            serviceType == typeof(IAnimationManager) ? _animations : _inner.GetService(serviceType);

        public object? GetKeyedService(Type serviceType, object? serviceKey) => serviceKey switch
        {
            "Microsoft.Maui.Controls.DisplayAlert" when serviceType == typeof(Func<Page, AlertArguments, Task<bool>>) =>
                new Func<Page, AlertArguments, Task<bool>>(async (page, alert) => await Show(page, alert) == alert.Accept),
            "Microsoft.Maui.Controls.DisplayActionSheet" when serviceType == typeof(Func<Page, ActionSheetArguments, Task<string>>) =>
                new Func<Page, ActionSheetArguments, Task<string>>(async (page, sheet) => (await Show(page, sheet))!),
            "Microsoft.Maui.Controls.DisplayPrompt" when serviceType == typeof(Func<Page, PromptArguments, Task<string>>) =>
                new Func<Page, PromptArguments, Task<string>>(async (page, prompt) => (await Show(page, prompt))!),
            _ => (_inner as IKeyedServiceProvider)?.GetKeyedService(serviceType, serviceKey),
        };

        public object GetRequiredKeyedService(Type serviceType, object? serviceKey) =>
            GetKeyedService(serviceType, serviceKey)
            ?? throw new InvalidOperationException($"No service for type '{serviceType}' with key '{serviceKey}' has been registered.");

        private static Task<string?> Show(Page page, object dialog) =>
            ShowDialog?.Invoke(page, dialog) ?? Task.FromResult<string?>(null);
    }

    /// <summary>
    /// The window's (and the application's) platform side: the console screen has no native window to update.
    /// </summary>
    private sealed class WindowStandIn : IElementHandler
    {
        public WindowStandIn(IMauiContext context)
        {
            MauiContext = context;
        }

        public object? PlatformView => null;

        public IElement? VirtualView { get; private set; }

        public IMauiContext? MauiContext { get; private set; }

        public void SetMauiContext(IMauiContext mauiContext) => MauiContext = mauiContext;

        public void SetVirtualView(IElement view) => VirtualView = view;

        public void UpdateValue(string property)
        {
        }

        public void Invoke(string command, object? args = null)
        {
        }

        public void DisconnectHandler() => VirtualView = null;
    }

    /// <summary>
    /// The display's frame clock: animation frames are work items of the UI thread, as the choreographer's
    /// frames are on a phone.
    /// </summary>
    private sealed class LoopTicker : ITicker
    {
        private readonly IDispatcherTimer _timer;

        public LoopTicker()
        {
            _timer = Dispatcher.GetForCurrentThread()!.CreateTimer();
            _timer.Tick += (_, _) => Fire?.Invoke();
        }

        public bool IsRunning => _timer.IsRunning;

        public bool SystemEnabled => true;

        public int MaxFps { get; set; } = 60;

        public Action? Fire { get; set; }

        public void Start()
        {
            _timer.Interval = TimeSpan.FromSeconds(1.0 / MaxFps);
            _timer.Start();
        }

        public void Stop() => _timer.Stop();
    }
}
