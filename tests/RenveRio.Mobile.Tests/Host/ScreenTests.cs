/*
 * Checks how the screen works the app's views: typing into an entry, a web page's app link, the
 * busy spinner while a web page loads, and pages opened while a modal shows. The web tests serve
 * their own HTML with an HttpListener on a port from FreePage. They open the web view through the
 * app's INavigationService, resolved from the running app's container, and one of them listens for
 * a BillingOnlineMessage on the app's IMessenger. Every call into the app goes through
 * HostedApp.Invoke, so it runs on the UI thread.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages;

namespace RenveRio.Mobile.Tests.Host;

/// <summary>
/// The screen works the app's views as a finger and the platform do.
/// </summary>
[Collection("Host")]
public class ScreenTests
{
    /// <summary>
    /// The address of a web server on a free port of this machine.
    /// </summary>
    private static string FreePage()
    {
        // Port 0 makes the system pick a free port. The listener is stopped at once, so the
        // HttpListener can take the port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var page = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
        probe.Stop();
        return page;
    }

    [Fact]
    public void TypingAZipCodeFocusesItsFieldSoTheAddressCheckSearchesIt()
    {
        using var app = HostedApp.Start();
        Assert.True(app.ReachDashboard(), app.Report());
        app.Do("tap 2");
        app.Do($"tap {app.Number("Find a zip code")}");
        Assert.True(app.WaitFor(text => text.Contains("[entry]")), app.Report());

        // "type" takes the entry's number and then the text; typing focuses the field, and only
        // then does the address check search it.
        app.Do($"type {app.Number("[entry]")} 3011");

        Assert.True(app.WaitFor(text => text.Contains(": Bern")), app.Report());
    }

    [Fact]
    public void AnAppLinkTappedOnAWebPageGoesToTheAppInsteadOfLoading()
    {
        // A payment provider's page, on a port of its own.
        var page = FreePage();
        // This server answers a single request: the payment page with an app link.
        using var server = new HttpListener { Prefixes = { page } };
        server.Start();
        _ = Task.Run(async () =>
        {
            var request = await server.GetContextAsync();
            request.Response.ContentType = "text/html";
            // The link uses the app's own scheme with state ERROR and service "mcs". Tapping it
            // should become a BillingOnlineMessage rather than a page load.
            await request.Response.OutputStream.WriteAsync(Encoding.UTF8.GetBytes(
                "<html><body><h1>Bill 42</h1><a href=\"sellevexmobile://billingonline/ERROR?service=mcs\">Back to the app</a></body></html>"));
            request.Response.Close();
        });
        using var app = HostedApp.Start();
        Assert.True(app.ReachDashboard(), app.Report());
        var services = app.Invoke(_ => Application.Current!.Handler!.MauiContext!.Services);
        BillingOnlineMessage? returned = null;
        // The handler stores the message so the asserts can read its state and service.
        services.GetRequiredService<IMessenger>().Register<BillingOnlineMessage>(this, (_, message) => returned = message);
        // Opens the web view directly through navigation, without taps, on the server's page.
        app.Invoke(_ => services.GetRequiredService<INavigationService>().NavigateTo(new NavigationMessage("webview", new WebViewPageParameters { Title = "Pay", Url = page + "pay/42" })));
        Assert.True(app.WaitFor(text => text.Contains("[link] Back to the app")), app.Report());

        app.Do($"tap {app.Number("Back to the app")}");

        Assert.Equal(EBillingOnlineState.ERROR, returned?.State);
        Assert.Equal("mcs", returned?.Service);
        // The web view must have been left once the link went to the app.
        Assert.NotEqual("WebViewPage", app.PageName);
    }

    [Fact]
    public void AWebPageThatIsLoadingShowsTheSpinnerUntilItHasLoaded()
    {
        // A slow web shop, on a port of its own: its second page answers after a few seconds.
        var page = FreePage();
        using var server = new HttpListener { Prefixes = { page } };
        server.Start();
        _ = Task.Run(async () =>
        {
            while (server.IsListening)
            {
                var request = await server.GetContextAsync();
                // Requests whose path ends in "/slow" are answered after five seconds; all others
                // get the shop page, which links to "/slow".
                var slow = request.Request.Url!.AbsolutePath.EndsWith("/slow");
                if (slow)
                {
                    await Task.Delay(5000);
                }
                request.Response.ContentType = "text/html";
                await request.Response.OutputStream.WriteAsync(Encoding.UTF8.GetBytes(slow
                    ? "<html><body><h1>Order 7</h1></body></html>"
                    : "<html><body><h1>Shop</h1><a href=\"" + page + "slow\">My order</a></body></html>"));
                request.Response.Close();
            }
        });
        using var app = HostedApp.Start();
        Assert.True(app.ReachDashboard(), app.Report());
        var services = app.Invoke(_ => Application.Current!.Handler!.MauiContext!.Services);
        app.Invoke(_ => services.GetRequiredService<INavigationService>().NavigateTo(new NavigationMessage("webview", new WebViewPageParameters { Title = "Shop", Url = page })));
        Assert.True(app.WaitFor(text => text.Contains("[link] My order") && !text.Contains("[busy]")), app.Report());

        // A settle time of 0 returns at once, so the next check can see the spinner before the
        // five-second answer arrives.
        app.Do($"tap {app.Number("My order")}", 0);

        // Four seconds is shorter than the server's delay, so the spinner must show while the page
        // is still loading.
        Assert.True(app.WaitFor(text => text.Contains("[busy]"), 4), app.Report());
        Assert.True(app.WaitFor(text => text.Contains("Order 7") && !text.Contains("[busy]")), app.Report());
    }

    [Fact]
    public void APageOpenedWhileAModalShowsIsCheckedAgainstTheModalsOwnPages()
    {
        using var app = HostedApp.Start();
        Assert.True(app.ReachDashboard(), app.Report());
        var services = app.Invoke(_ => Application.Current!.Handler!.MauiContext!.Services);
        var navigation = services.GetRequiredService<INavigationService>();
        // Web builds a new message on each call, so every NavigateTo asks for a fresh terms page.
        NavigationMessage Web() => new("webview", new WebViewPageParameters { Title = "Terms", Url = app.BackendUrl + "/terms" });
        // Counts the pages on the top modal's own navigation stack.
        int PagesInTheModal() => app.Invoke(_ => Application.Current!.MainPage!.Navigation.ModalStack.Last().Navigation.NavigationStack.Count);

        // Opened twice from within a modal, the page shows once.
        app.Invoke(_ => navigation.OpenModal(new NavigationModalMessage("no-way-page", NoWayPageType.Login)));
        Assert.True(app.WaitFor(text => text.StartsWith("=== NoWayPage")), app.Report());
        // The terms page opens on top of the modal's first page.
        app.Invoke(_ => navigation.NavigateTo(Web()));
        Assert.True(app.WaitFor(text => text.StartsWith("=== Terms")), app.Report());
        app.Invoke(_ => navigation.NavigateTo(Web()));
        Thread.Sleep(2000);
        // Two means the modal's page plus one terms page: the second request for the same page was
        // dropped.
        Assert.Equal(2, PagesInTheModal());

        // Behind the modal a page of the same kind shows; the one opened from within the modal still opens.
        app.Invoke(_ => navigation.CloseModal(new NavigationCloseModalMessage(false)));
        app.Invoke(_ => navigation.NavigateTo(Web()));
        // With the modal closed, the terms page opens on the main stack, and the modal stack is
        // empty.
        Assert.True(app.WaitFor(text => text.StartsWith("=== Terms") && app.Invoke(_ => Application.Current!.MainPage!.Navigation.ModalStack.Count) == 0), app.Report());
        app.Invoke(_ => navigation.OpenModal(new NavigationModalMessage("no-way-page", NoWayPageType.Login)));
        Assert.True(app.WaitFor(text => text.StartsWith("=== NoWayPage")), app.Report());
        // A terms page already lies behind the new modal, yet this one still opens inside it. The
        // check is made against the modal's own pages.
        app.Invoke(_ => navigation.NavigateTo(Web()));

        Assert.True(app.WaitFor(text => text.StartsWith("=== Terms"), 20), app.Report());
        Assert.Equal(2, PagesInTheModal());
    }
}
