/*
 * Loads a house-service configuration view model for a stamp order, checks that ordering is
 * blocked while no stamp is chosen, then sets stamp counts and checks the price text, the values
 * written back into the order, and the single navigation that follows. The view model resolves
 * everything from a service provider of fakes that answer by member name. Members the test depends
 * on get `(true, value)`, and every other call gets `(false, null)`. The order object is shared
 * between the test and the house-service fake, so the view model's writes to it can be read after
 * the navigate command runs.
 */
using System.Reactive.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Dispatching;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Business.Services.HouseService.Dto;
using RenveRio.Mobile.Business.Services.HouseService.Dto.Enum;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.HouseService;

namespace RenveRio.Mobile.Tests.ViewModel;

public class HouseServiceStampOrderTests
{
    [Fact]
    public async Task AStampOrderCarriesTheCountsAndTheirPriceAndNeedsAtLeastOneStamp()
    {
        // The house-service fake hands out this same instance as the current order, so
        // `TotalAmount` and `Stamp` are asserted on it directly.
        var order = new DomicileServiceOrder { Summary = new DomicileServiceOrderSummary { Service = Service.STAMP } };
        var navigations = new List<NavigationMessage>();
        var services = new ServiceCollection()
            .AddLogging()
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
            .AddSingleton(Fake.Of<INavigationService>((m, a) =>
            {
                // Only `NavigateTo` calls are recorded; their first argument is the navigation
                // message.
                if (m.Name == nameof(INavigationService.NavigateTo))
                {
                    navigations.Add((NavigationMessage)a![0]!);
                }

                return (false, null);
            }))
            .AddSingleton(Fake.Of<IHouseServiceModel>((m, _) => m.Name switch
            {
                "get_CurrentOrder" => (true, order),
                nameof(IHouseServiceModel.GetNextExecutionDay) => (true, Task.FromResult(new ExecutionDayType { ExecutionDay = new DateTime(2026, 12, 15) })),
                nameof(IHouseServiceModel.GetServices) => (true, Task.FromResult(new ServiceList { Prices = new PriceList { APostStamp = 110, BPostStamp = 90 } })),
                _ => (false, null)
            }))
            .BuildServiceProvider();
        var viewModel = new HouseServiceConfigurationViewModel(services);

        // Loading reads the current order, the next execution day and the price list before any
        // input is checked.
        await viewModel.LoadCommand.Execute();

        Assert.False(viewModel.IsInputValid);
        // `CanExecute` is an observable; `FirstAsync` takes its current value, which must be false
        // with zero stamps.
        Assert.False(await viewModel.NavigateToOrderOverviewCommand.CanExecute.FirstAsync());

        viewModel.AStamps = 3;
        viewModel.BStamps = 2;
        // Prices are in hundredths: 3 × 110 + 2 × 90 = 510, shown as CHF 5.10.
        Assert.Equal("CHF 5.10", viewModel.StampTotalPrice);

        await viewModel.NavigateToOrderOverviewCommand.Execute();

        // The same 510 is stored as the order total, next to the two counts.
        Assert.Equal(510, order.TotalAmount);
        Assert.Equal(3, order.Stamp?.APostCount);
        Assert.Equal(2, order.Stamp?.BPostCount);
        // Exactly one navigation is expected, and its parameters name the order-summary page.
        Assert.Equal("order-summary", Assert.IsType<HouseServicePageMessage>(Assert.Single(navigations).Parameters).PageKey);
    }
}
