using CommunityToolkit.Mvvm.Input;
using RenveRio.Mobile.Ui.Pages;
using RenveRio.Mobile.Ui.Pages.Dashboard;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Pages;

namespace RenveRio.Mobile.Ui;

/// <summary>
/// The app's root: either one single page (splash screen, onboarding, no-way and update pages)
/// or the dashboard with its four tabs. Pages pushed by the navigation service stack on top of
/// the current tab.
/// </summary>
public class AppShell : Shell
{
    private readonly IServiceProvider _serviceProvider;
    private readonly Dictionary<EDashboardTab, ShellContent> _tabContents = new();
    private TabBar? _dashboard;

    /// <summary>
    /// Starts with the splash screen, whose view model runs <paramref name="onStartCommand" />
    /// once it has appeared (after the language chooser when the device language is not
    /// supported).
    /// </summary>
    public AppShell(IServiceProvider serviceProvider, IAsyncRelayCommand onStartCommand, bool isLanguageSupported)
    {
        _serviceProvider = serviceProvider;
        FlyoutBehavior = FlyoutBehavior.Disabled;
        ShowSplashScreen(onStartCommand, isLanguageSupported);
    }

    /// <summary>
    /// Shows the splash screen again; it runs <paramref name="onStartCommand" /> when it appears.
    /// </summary>
    public void ShowSplashScreen(IAsyncRelayCommand onStartCommand)
    {
        ShowSplashScreen(onStartCommand, true);
    }

    /// <summary>
    /// Shows the splash screen again, with the language chooser first when
    /// <paramref name="isLanguageSupported" /> is false.
    /// </summary>
    public void ShowSplashScreen(IAsyncRelayCommand onStartCommand, bool isLanguageSupported)
    {
        var viewModel = new SplashScreenPageViewModel(_serviceProvider, onStartCommand, isLanguageSupported);
        SetSingleItem(new ShellContent { Content = new SplashScreenPage(viewModel) });
    }

    /// <summary>
    /// Replaces whatever is shown by <paramref name="page" /> alone, without a tab bar.
    /// </summary>
    public Task ShowSinglePage(ContentPage page)
    {
        Shell.SetTabBarIsVisible(page, false);
        SetSingleItem(new ShellContent { Title = page.Title, Content = page });
        return Task.CompletedTask;
    }

    /// <summary>
    /// Shows the dashboard, built on first use, on its overview tab.
    /// </summary>
    public Task ShowDashboard()
    {
        _dashboard ??= CreateDashboard();

        if (!Items.Contains(_dashboard))
        {
            SetSingleItem(_dashboard);
        }

        return SwitchToTab(EDashboardTab.DashboardOverview);
    }

    /// <summary>
    /// Builds the four tab pages anew (for example after a login change or an app reset). The
    /// next <see cref="ShowDashboard" /> shows the new ones; a dashboard on screen is replaced
    /// at once.
    /// </summary>
    public Task ReloadDashboard()
    {
        var wasShown = _dashboard is not null && Items.Contains(_dashboard);
        _dashboard = CreateDashboard();

        return wasShown ? ShowDashboard() : Task.CompletedTask;
    }

    /// <summary>
    /// Shows the dashboard's first tab.
    /// </summary>
    public Task ShowMainTab() => ShowDashboard();

    /// <summary>
    /// Selects the given dashboard tab; the dashboard is shown first when a single page is up.
    /// </summary>
    public Task SwitchToTab(EDashboardTab dashboardTab)
    {
        _dashboard ??= CreateDashboard();

        if (!Items.Contains(_dashboard))
        {
            SetSingleItem(_dashboard);
        }

        CurrentItem = _dashboard;
        if (_tabContents.TryGetValue(dashboardTab, out var content))
        {
            _dashboard.CurrentItem = (ShellSection)content.Parent;
        }

        return Task.CompletedTask;
    }

    private TabBar CreateDashboard()
    {
        _tabContents.Clear();
        var tabBar = new TabBar
        {
            Items =
            {
                CreateTab(EDashboardTab.DashboardOverview, new DashboardOverviewPage(_serviceProvider)),
                CreateTab(EDashboardTab.DashboardSend, new DashboardSendPage(_serviceProvider)),
                CreateTab(EDashboardTab.DashboardReceive, new DashboardReceivePage(_serviceProvider)),
                CreateTab(EDashboardTab.DashboardMenu, new DashboardMorePage(_serviceProvider)),
            }
        };

        return tabBar;
    }

    private Tab CreateTab(EDashboardTab dashboardTab, ContentPage page)
    {
        var content = new ShellContent { Title = page.Title, Route = dashboardTab.ToString(), Content = page };
        _tabContents[dashboardTab] = content;

        return new Tab { Title = page.Title, Route = dashboardTab + "Tab", Items = { content } };
    }

    private void SetSingleItem(ShellItem item)
    {
        Items.Clear();
        Items.Add(item);
        CurrentItem = item;
    }
}
