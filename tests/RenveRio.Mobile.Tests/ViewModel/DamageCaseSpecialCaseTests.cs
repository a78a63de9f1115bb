/*
 * The test builds DamageCaseSpecialCaseViewModel on Fake services and loads it with a
 * SpecialCaseMessage that carries a notice and whether the report may go on. It then checks the
 * notice and ProceedCommand's CanExecute. When going on is allowed, it runs the command and counts
 * CloseModal calls on the navigation fake. A real WeakReferenceMessenger is shared through the
 * services, so the entry-page message that the view model sends can be caught and its report ID
 * checked.
 */
using System.Reactive.Linq;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Dispatching;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.DamageCase;

namespace RenveRio.Mobile.Tests.ViewModel;

public class DamageCaseSpecialCaseTests
{
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public async Task AReportGoesOnOnlyWhenTheServiceAllowsItAndThenOpensFromTheEntryPage(bool canContinue)
    {
        var flowId = Guid.NewGuid();
        var messenger = new WeakReferenceMessenger();
        var opened = new List<Guid?>();
        // The test instance is registered as the recipient. Each SyncDamageCaseEntryMessage adds
        // its ReportIdToOpen, so both the count and the ID can be checked.
        messenger.Register<SyncDamageCaseEntryMessage>(this, (_, m) => opened.Add(m.ReportIdToOpen));
        var modalsClosed = 0;
        var services = new ServiceCollection()
            .AddLogging()
            .AddSingleton<IMessenger>(messenger)
            .AddSingleton(Fake.Translations())
            .AddSingleton(Fake.Of<IDialogService>())
            .AddSingleton(Fake.Of<IPopupService>())
            .AddSingleton(Fake.Of<ITracker>())
            .AddSingleton(Fake.Of<IExtendedTracker>())
            .AddSingleton(Fake.Of<IPlatformFeatures>())
            .AddSingleton(Fake.Of<ICurrentAppContext>())
            .AddSingleton(Fake.Of<IRemoteConfig>())
            .AddSingleton(Fake.Of<IDispatcher>())
            .AddSingleton(Fake.Of<IHubServiceModel>())
            .AddSingleton(Fake.Of<IDamageCaseServiceModel>())
            .AddSingleton(Fake.Of<INavigationService>((m, _) =>
            {
                // Counts only CloseModal calls. Every other navigation call still returns the Fake
                // default.
                modalsClosed += m.Name == nameof(INavigationService.CloseModal) ? 1 : 0;
                return (false, null);
            }))
            .BuildServiceProvider();
        var viewModel = new DamageCaseSpecialCaseViewModel(services);

        // The message carries the title, the continue flag, the flow ID and one info element.
        // Awaiting the command waits for loading to finish before the asserts run.
        await viewModel.LoadCommand.Execute(new SpecialCaseMessage("Title", canContinue, flowId, null, [new SpecialCaseInfoElement { Text = "Notice" }]));

        Assert.Equal("Notice", Assert.Single(viewModel.InfoElements).Text);
        // FirstAsync reads the current CanExecute value, which must match the flag the service
        // sent.
        Assert.Equal(canContinue, await viewModel.ProceedCommand.CanExecute.FirstAsync());
        if (canContinue)
        {
            await viewModel.ProceedCommand.Execute();

            // Going on closes exactly one modal and asks the entry page to open the same flow ID.
            Assert.Equal(1, modalsClosed);
            Assert.Equal([flowId], opened);
        }
    }
}
