/*
 * These tests build view models and detectors directly on a service provider made of Fake proxies,
 * without a running app. Services registers dialog and navigation fakes that record each call into
 * _calls: a dialog call as its method name plus its first argument, a navigation call as its name
 * alone. Because the translation fake answers each key with the key itself, the recorded dialog
 * texts are translation keys. A test may pass its own tracking model to replace the default fake.
 */
using System.Net;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Maui.Dispatching;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details;
using RenveRio.Mobile.ViewModel.Services;
using RenveRio.Mobile.ViewModel.Services.Detectors;
using Refit;

namespace RenveRio.Mobile.Tests.ViewModel;

/// <summary>
/// Rules of the followed consignments, read from what the tracking server sends.
/// </summary>
public class ConsignmentRulesTests
{
    /// <summary>
    /// xUnit builds a new instance per test, so each test starts with an empty call list.
    /// </summary>
    private readonly List<string> _calls = [];

    private IServiceProvider Services(IMailpieceTrackingServiceModel? model = null) => new ServiceCollection()
        .AddLogging()
        .AddSingleton(Fake.Translations())
        .AddSingleton(Fake.Of<IDialogService>((m, a) =>
        {
            // Reads the first argument, so a dialog call with no arguments would throw here.
            // Returning (false, null) lets Fake give the method's default result.
            _calls.Add($"{m.Name} {a![0]}");
            return (false, null);
        }))
        .AddSingleton(Fake.Of<INavigationService>((m, _) =>
        {
            _calls.Add(m.Name);
            return (false, null);
        }))
        .AddSingleton(Fake.Of<IPopupService>())
        .AddSingleton(Fake.Of<ITracker>())
        .AddSingleton(Fake.Of<IExtendedTracker>())
        .AddSingleton(Fake.Of<IPlatformFeatures>())
        .AddSingleton(Fake.Of<ICurrentAppContext>())
        .AddSingleton(Fake.Of<IRemoteConfig>())
        .AddSingleton(Fake.Of<IDispatcher>())
        .AddSingleton(Fake.Of<IHubServiceModel>())
        .AddSingleton(Fake.Of<IConsignmentService>())
        .AddSingleton(Fake.Of<IFileShareService>())
        .AddSingleton(Fake.Of<IMailpieceOrderServiceModel>())
        .AddSingleton(model ?? Fake.Of<IMailpieceTrackingServiceModel>())
        .BuildServiceProvider();

    [Theory]
    [InlineData(MailpieceTag.DELETABLE, true)]
    [InlineData(MailpieceTag.USER_IS_ADDRESSEE, false)]
    public void OnlyAFollowedConsignmentCanBeRemovedFromTheListAndItsDetails(MailpieceTag tag, bool deletable)
    {
        var services = Services();

        // Both tag lists start with OPEN. The case tag alone then decides: DELETABLE makes the
        // list cell and the details header removable, and USER_IS_ADDRESSEE does not.
        var cell = new MyConsignmentsCellViewModel(services, new MailpieceCompact { Tags = [MailpieceTag.OPEN, tag] });
        var header = new MyConsignmentDetailsHeaderViewModel(services, new MailpieceCompactDetail { Tags = [MailpieceTag.OPEN, tag] });

        Assert.Equal(deletable, cell.IsDeletable);
        Assert.Equal(deletable, header.IsDeletable);
    }

    [Theory]
    [InlineData(BillingItemStatus.OPEN, true)]
    [InlineData(BillingItemStatus.UNPAID, true)]
    [InlineData(BillingItemStatus.PAID, false)]
    public void CustomsFeesCanBePaidWhileTheBillIsOpenOrUnpaid(BillingItemStatus status, bool payable)
    {
        // Only the bill status changes between cases: OPEN and UNPAID show the payment area, and
        // PAID hides it.
        var customs = new MyConsignmentDetailsCustomsSmartViewModel(Services(), "key", new BillingItem { Status = status });

        Assert.Equal(payable, customs.IsCustomSmartVisible);
    }

    [Fact]
    public async Task AnUnknownNumberSaysNotFoundAndOpensNothing()
    {
        // Refit's ApiException is built from a real 404 response to the follow request, just as a
        // failed call would raise it.
        var notFound = await ApiException.Create(new HttpRequestMessage(HttpMethod.Post, "http://backend/me/following/"), HttpMethod.Post,
            new HttpResponseMessage(HttpStatusCode.NotFound), new RefitSettings());
        // Only the follow call fails, with a faulted task. Every other member of the tracking
        // model falls back to the Fake defaults.
        var model = Fake.Of<IMailpieceTrackingServiceModel>((m, _) =>
            m.Name == nameof(IMailpieceTrackingServiceModel.AddMailpieceTrackingFollowerByIdAsync) ? (true, Task.FromException<IList<string>>(notFound)) : (false, null));
        var services = Services(model);
        // The detector gets the same recording dialog and navigation fakes that Services
        // registered, so its calls land in _calls.
        var detector = new ConsignmentDetector(Fake.Translations(), NullLogger<ConsignmentDetector>.Instance, services.GetRequiredService<IDialogService>(),
            model, services.GetRequiredService<INavigationService>(), new WeakReferenceMessenger());

        await detector.UseCode("990099999900000000");

        // Exactly one call is expected: the alert with the invalid-consignment title key. Any
        // navigation call would add a further entry and fail the test.
        Assert.Equal(["DisplayAlert MyConsignmentsAddInvalidConsignmentTitle"], _calls);
    }
}
