/*
 * Checks that the billing page's link back into the app reports an unpaid customs order as an
 * error and a paid one as finished. The test asks the backend for the order, subscribes a list to
 * BillingOnlineMessage on the app's messenger, then follows the page's link twice: once before and
 * once after it marks the order paid itself.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.RegularExpressions;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.ViewModel.Messages;

namespace RenveRio.Mobile.Tests.Host;

/// <summary>
/// The payment provider's page leads back to the app, and the app's own link handler reads its outcome.
/// </summary>
[Collection("Host")]
public class BillingTests
{
    [Fact]
    public async Task BackLinkReportsNotCompletedUntilTheTestPaysTheBill()
    {
        using var app = HostedApp.Start();
        Assert.True(app.ReachDashboard(), app.Report());
        using var http = new HttpClient { BaseAddress = new Uri(app.BackendUrl) };
        // The customs bill of consignment 990012345600000048.
        var order = await (await http.PostAsJsonAsync("/logistics/mailpiece/order/v1/orders/5f0c1a2b-0004-4c3d-9e8f-a1b2c3d4e504/customs-smart/", new { })).Content.ReadFromJsonAsync<JsonElement>();
        var orderId = order.GetProperty("orderId").GetString();
        var results = new List<BillingOnlineMessage>();
        // The messenger comes from the app's own services on the UI thread, and the list serves
        // both as recipient and as store.
        app.Invoke(_ =>
        {
            Application.Current!.Handler!.MauiContext!.Services.GetRequiredService<IMessenger>()
                .Register<BillingOnlineMessage>(results, (_, message) => results.Add(message));
            // Invoke needs a result, so the registration returns a value it ignores.
            return true;
        });

        async Task<BillingOnlineMessage> Back()
        {
            var page = await http.GetStringAsync($"/billing/pay/{orderId}");
            // Only the first href on the page is used; it is HTML-decoded so encoded ampersands
            // reach the app as plain query separators.
            app.Do("open " + WebUtility.HtmlDecode(Regex.Match(page, "href=\"([^\"]+)\"").Groups[1].Value));
            // Read after Do's default 1500 ms settle; with no message yet Last throws on the empty
            // list, and later calls could return an earlier message.
            return results.Last();
        }

        var unpaid = await Back();
        Assert.Equal((EBillingOnlineState.ERROR, "mys"), (unpaid.State, unpaid.Service));
        (await http.PostAsync($"/billing/orders/{orderId}/paid", null)).EnsureSuccessStatusCode();
        Assert.Equal(EBillingOnlineState.Finished, (await Back()).State);
    }
}
