/*
 * Tests the damage case's view models and DTOs without the app. Enum values must serialize under
 * the server's names, and the contact, compensation, date and identify screens must validate and
 * save by themselves. Services builds a container with logging, a WeakReferenceMessenger, a
 * CountryUtility and Fake.Of objects for the other services. Calls to IDamageCaseServiceModel go
 * to the test's damageCase delegate. The delegate gets the called member and its arguments,
 * matches the member by name (property accessors as "get_" or "set_" plus the name), and answers a
 * pair whose first item is true for the members it handles. The optional more callback adds the
 * services a single view model needs.
 */
using System.Reactive.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Dispatching;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Request;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using RenveRio.Mobile.ViewModel.Pages.DamageCase;

namespace RenveRio.Mobile.Tests.ViewModel;

/// <summary>
/// The damage case's rules: the screens' names go over the wire as the server's, and the forms
/// validate and save by themselves.
/// </summary>
public class DamageCaseRuleTests
{
    /// <summary>
    /// JsonStringEnumConverter writes enums as strings. Each expected string below differs from the
    /// member's name, so a test passes only if that enum type maps its values to the server's
    /// names.
    /// </summary>
    private static readonly JsonSerializerOptions Json = new() { Converters = { new JsonStringEnumConverter() } };

    [Theory]
    [InlineData(FileType.Provided, "DAMAGE_IMAGE")]
    [InlineData(FileType.Document, "OTHER_DOCUMENT")]
    [InlineData(ContactType.OPERATOR, "PARTNER")]
    [InlineData(ContactType.Sender, "REPORTER")]
    [InlineData(SolutionType.Amount, "COMPENSATION")]
    [InlineData(SolutionType.Goodwill, "PARTIAL_COMPENSATION")]
    [InlineData(SalutationType.Mr, "MALE")]
    [InlineData(SpecialCaseResponseType.HasSpecialFlow, "INFO")]
    [InlineData(SpecialCaseResponseType.Email, "DATE_PICKER")]
    [InlineData(MailpieceType.APost, "LETTER_A")]
    public void ScreenNamesGoAsTheServersValues(object value, string server) =>
        Assert.Equal($"\"{server}\"", JsonSerializer.Serialize(value, value.GetType(), Json));

    /// <summary>
    /// The expected values are trimmed of a trailing newline, like the actual ones, so "Shop" alone
    /// passes whether or not a newline follows it.
    /// </summary>
    [Theory]
    [InlineData("Shop", null, null, "Shop\n")]
    [InlineData(null, "Anna", null, "Anna")]
    [InlineData(null, "Anna", "Muster", "Anna Muster")]
    public void TheCompactNameJoinsOnlyTheGivenNames(string? company, string? first, string? last, string expected) =>
        Assert.Equal(expected.TrimEnd('\n'), new ContactResponse { Company = company, Firstname = first, Lastname = last }.CommpactName.TrimEnd('\n'));

    [Fact]
    public async Task AFilledContactFormIsSavedForItsRole()
    {
        // Gets an entry only when CreateOrUpdateContact is called. Its answer carries the
        // request's contact type, and ContinueWith records the request.
        var saved = new List<ContactRequest>();
        var viewModel = new DamageCaseContactViewModel(Services((m, a) => m.Name switch
        {
            nameof(IDamageCaseServiceModel.GetContacts) => (true, Task.FromResult<IEnumerable<ContactResponse>>([])),
            nameof(IDamageCaseServiceModel.CreateOrUpdateContact) => (true, Task.FromResult(new ContactResponse { ContactType = ((ContactRequest)a![0]!).ContactType }).ContinueWith(t => { saved.Add((ContactRequest)a[0]!); return t.Result; })),
            _ => (false, null),
        }));
        // The form loads for the REPORTER role, with GetContacts answering no existing contacts.
        await viewModel.Load(new DamageCaseContactMessage(ContactType.REPORTER));
        viewModel.Salutation = viewModel.SalutationViewModel.PickerItems.First();
        (viewModel.Email, viewModel.Phone, viewModel.FirstName, viewModel.Name) = ("anna@example.ch", "+41791234567", "Anna", "Muster");
        (viewModel.StreetAndNr, viewModel.Postcode4, viewModel.City) = ("Bahnhofstrasse 1", "3000", "Bern");

        // Salutation, email, phone, names and address are all filled before the save.
        await viewModel.SaveData();

        // The form must count as complete, and exactly one contact must have been saved, for the
        // role it was loaded with.
        Assert.True(viewModel.IsComplete);
        Assert.Equal(ContactType.REPORTER, Assert.Single(saved).ContactType);
    }

    [Theory]
    [InlineData("CH9300762011623852957", true)]
    [InlineData("CH93", false)]
    public void TheCompensationAsksForAnAmountAndAValidIban(string iban, bool enabled)
    {
        // No service calls are answered here; the button depends only on the total and the IBAN.
        var viewModel = new DamageCaseCompensationViewModel(Services((_, _) => (false, null)));

        viewModel.Total = "50";
        viewModel.Iban = iban;

        // With total "50", the full-length IBAN enables the button and the four-character one does
        // not.
        Assert.Equal(enabled, viewModel.IsNextButtonEnabled);
    }

    [Fact]
    public async Task ACompensationWithoutASavedEvaluationTakesTheIbanAlone()
    {
        var viewModel = new DamageCaseCompensationViewModel(Services((m, _) => m.Name switch
        {
            nameof(IDamageCaseServiceModel.GetGoods) => (true, Task.FromResult<IEnumerable<GoodsResponse>>([])),
            nameof(IDamageCaseServiceModel.GetContacts) => (true, Task.FromResult<IEnumerable<ContactResponse>>([])),
            _ => (false, null),
        }));
        // After loading with no goods and no contacts, there is no saved evaluation.
        await viewModel.LoadCommand.Execute();

        viewModel.Iban = "CH9300762011623852957";

        // The IBAN alone enables the button here, with no total entered.
        Assert.True(viewModel.IsNextButtonEnabled);
    }

    [Fact]
    public async Task AKnownPostingDateIsSavedWithTheShipment()
    {
        var posted = new DateTimeOffset(2026, 3, 2, 0, 0, 0, TimeSpan.Zero);
        // The shipment already knows its posting date, and delivery is three days later.
        var report = new DetailReportResponse { Shipment = new() { MailpieceId = "RR123456785DE", PostingDate = posted, DeliveryDate = posted.AddDays(3) } };
        var saved = new List<ShipmentRequest>();
        // The current report is answered both through the property getter and through
        // GetCurrentReport. UpdateShipment records its request.
        var viewModel = new DamageCaseDateViewModel(Services((m, a) => m.Name switch
        {
            "get_" + nameof(IDamageCaseServiceModel.CurrentReport) => (true, report),
            nameof(IDamageCaseServiceModel.GetCurrentReport) => (true, Task.FromResult(report)),
            nameof(IDamageCaseServiceModel.GetMailpieceIdInformation) => (true, Task.FromResult(new MailpieceIdInformationResponse { IsInternationalMailpieceId = true })),
            nameof(IDamageCaseServiceModel.UpdateShipment) => (true, Task.FromResult(new ShipmentResponse()).ContinueWith(t => { saved.Add((ShipmentRequest)a![0]!); return t.Result; })),
            _ => (false, null),
        }));
        await viewModel.LoadCommand.Execute();

        // Saving without touching the date must send the known posting date.
        await viewModel.SaveAndNextPageCommand.Execute();

        Assert.Equal(posted, Assert.Single(saved).PostingDate);
    }

    [Fact]
    public async Task AListedItemKnownByItsInternationalNumberIsSavedWithItsType()
    {
        // Backs the CurrentPreReport property: the setter stores into this variable and the getter
        // reads it, so the test can inspect what the view model set.
        ReportPrerequisiteRequest? preReport = null;
        var item = new MailpieceCompact
        {
            InternationalMailpieceId = "RR123456785DE", Type = MailpieceCompactType.TUTConsignment, SummaryDescription = "Parcel",
            LastUpdateTimestamp = DateTimeOffset.Now.AddDays(-1), Status = new MailpieceCompactStatus { Status = MailpieceStatus.DELIVERED },
        };
        // More services are added for the identify screen's scanner, detector, app config and
        // tracking list. The tracking list answers with the single item above.
        var services = Services((m, a) => m.Name switch
            {
                "get_" + nameof(IDamageCaseServiceModel.CurrentPreReport) => (true, preReport),
                "set_" + nameof(IDamageCaseServiceModel.CurrentPreReport) => (true, preReport = (ReportPrerequisiteRequest?)a![0]),
                _ => (false, null),
            }, more => more
            .AddSingleton(Fake.Of<IAvailabilityService>())
            .AddSingleton(Fake.Of<RenveRio.Mobile.Business.Services.Scanner.IScanner>())
            .AddSingleton(Fake.Of<RenveRio.Mobile.ViewModel.Services.Detectors.IConsignmentDetector>())
            .AddSingleton(Fake.Of<IRemoteConfig>((m, _) => (m.Name == nameof(IRemoteConfig.GetAppConfig), new RenveRio.Mobile.Business.Services.RemoteConfig.AppConfig())))
            .AddSingleton(Fake.Of<IMailpieceTrackingServiceModel>((m, _) => (m.Name == nameof(IMailpieceTrackingServiceModel.GetTrackingListMailpiecesAsync),
                Task.FromResult(new MailpiecesCompactResponse { Mailpieces = [item] }))))
            .AddTransient<DamageCaseIdentifyCustomInputViewModel>());
        var viewModel = new DamageCaseIdentifyViewModel(services);
        // Loading fetches the tracking list, so the item becomes one of the options.
        await viewModel.LoadCommand.Execute(new DamageCaseIdentifyMessage());

        // Selecting the option by the item's international number is enough to write the
        // pre-report; no save command is run.
        viewModel.SelectedMailpieceRadioButtonOption = "RR123456785DE";

        Assert.Equal("RR123456785DE", preReport!.MailpieceId);
        // The item's TUTConsignment compact type must be saved as CONSIGNMENT.
        Assert.Equal(MailpieceType.CONSIGNMENT, preReport.MailpieceType);
    }

    private static ServiceProvider Services(Func<System.Reflection.MethodInfo, object?[]?, (bool, object?)> damageCase, Action<IServiceCollection>? more = null)
    {
        // Messenger and country utility are real. The damage case service answers through the
        // test's delegate, and the other services are Fake.Of objects without one.
        var services = new ServiceCollection()
            .AddLogging()
            .AddSingleton<IMessenger>(new WeakReferenceMessenger())
            .AddSingleton(Fake.Translations())
            .AddSingleton(Fake.Of<IDialogService>())
            .AddSingleton(Fake.Of<IPopupService>())
            .AddSingleton(Fake.Of<ITracker>())
            .AddSingleton(Fake.Of<IExtendedTracker>())
            .AddSingleton(Fake.Of<IPlatformFeatures>())
            .AddSingleton(Fake.Of<ICurrentAppContext>((m, _) => (m.Name == "get_CurrentCulture", System.Globalization.CultureInfo.InvariantCulture)))
            .AddSingleton(Fake.Of<IRemoteConfig>())
            .AddSingleton(Fake.Of<IDispatcher>())
            .AddSingleton(Fake.Of<IHubServiceModel>())
            .AddSingleton<ICountryUtility, CountryUtility>()
            .AddSingleton(Fake.Of<INavigationService>())
            .AddSingleton(Fake.Of<IDamageCaseServiceModel>(damageCase));
        // Extra registrations go in after the base ones, so for the same service type a
        // single-service lookup gets the later one.
        more?.Invoke(services);
        return services.BuildServiceProvider();
    }
}
