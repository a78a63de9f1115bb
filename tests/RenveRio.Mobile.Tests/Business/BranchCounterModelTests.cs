/*
 * Checks how BranchCounterModel reads a branch from an e-ticket link, and how it announces and
 * stores a ticket drawn from the branch counter API. Each model is built over its own
 * MemoryBarrel, which holds the ticket that LoadStoredTicket reads back.
 */
using RenveRio.Mobile.Business.Models.CustomerIdentification;
using RenveRio.Mobile.Business.Services.CustomerIdentification;
using RenveRio.Mobile.Business.Services.CustomerIdentification.Dto;

namespace RenveRio.Mobile.Tests.Business;

public class BranchCounterModelTests
{
    private readonly Stub<IBranchCounterService> _api = Stub<IBranchCounterService>.Create();

    private BranchCounterModel CreateModel() => new(new ModelServices().Add(_api.Object).Build(), new MemoryBarrel());

    /// <summary>
    /// A branch code counts only in a link on the e-ticket path. A link without branchCode, or on
    /// another path, gives null.
    /// </summary>
    [Theory]
    [InlineData("https://web.courier.example/de/standorte/filialen/e-ticket?branchCode=3030&qrCodeLocationId=A1", "3030")]
    [InlineData("https://web.courier.example/de/standorte/filialen/e-ticket?qrCodeLocationId=A1", null)]
    [InlineData("https://web.courier.example/track?branchCode=3030", null)]
    public void OnlyAnETicketLinkWithABranchNamesABranch(string link, string? branchCode)
    {
        Assert.Equal(branchCode, CreateModel().ExtractBranchInfoFromUri(new Uri(link))?.BranchCode);
    }

    [Fact]
    public async Task ADrawnTicketIsAnnouncedAndKeptUntilItExpires()
    {
        // The ticket expires an hour from now, so it is still kept when it is read back.
        _api.ReturnsAsync("IssueTicket", new Ticket { Number = "B12", QueueShortName = "B", ExpiresAt = DateTimeOffset.UtcNow.AddHours(1) });
        var model = CreateModel();
        Ticket? announced = null;
        // NewTicketIssued hands the drawn ticket to subscribers.
        model.NewTicketIssued += ticket => announced = ticket;

        await model.RequestTicket(new QrCodeInfo { BranchCode = "3030", QrCodeLocationId = "A1" }, new Queue { ShortName = "B" });

        Assert.Equal("B12", announced?.Number);
        Assert.Equal("B12", model.LoadStoredTicket()?.Number);
    }
}
