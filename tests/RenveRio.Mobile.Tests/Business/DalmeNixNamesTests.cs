/*
 * Pins the enum aliases and JSON names that the DalmeNix code relies on, so renaming or
 * renumbering a member fails here. Serialization uses JsonStringEnumConverter, so each assertion
 * sees the name an enum member carries in JSON.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Models.DalmeNix;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

namespace RenveRio.Mobile.Tests.Business;

/// <summary>
/// The names the terminal screens compare and send stand for what the entries set and the API uses.
/// </summary>
public class DalmeNixNamesTests
{
    private static readonly JsonSerializerOptions Options = new() { Converters = { new JsonStringEnumConverter() } };

    [Fact]
    public void EachEntryStartsTheFlowItMeans()
    {
        // Each pair must share one underlying value. The entry name on the right is an alias of
        // the flow it starts.
        Assert.Equal(EDalmeNixInteractiontype.Withdrawal, EDalmeNixInteractiontype.Eingabe);
        Assert.Equal(EDalmeNixInteractiontype.Collect, EDalmeNixInteractiontype.CollectionCode);
        Assert.Equal(EDalmeNixInteractiontype.Deposit, EDalmeNixInteractiontype.User);
        Assert.Equal(EDalmeNixInteractiontype.Deposit, EDalmeNixInteractiontype.TRACK_AND_TRACE);
        Assert.Equal(EDalmeNixInteractiontype.Deposit, EDalmeNixInteractiontype.SendParcel);
    }

    [Fact]
    public void PaymentsReceiptsAndErrorsUseTheApiNames()
    {
        // Several members serialize to the same API name. COLLECTIVE_AVIZ and the Collect order
        // type both become WITHDRAWAL.
        Assert.Equal("\"WITHDRAWAL\"", JsonSerializer.Serialize(EPaymentMailpieceType.COLLECTIVE_AVIZ, Options));
        Assert.Equal("\"DEPOSIT\"", JsonSerializer.Serialize(EPaymentMailpieceType.VALUABLE, Options));
        Assert.Equal("\"WITHDRAWAL\"", JsonSerializer.Serialize(EMailpieceOrderType.Collect, Options));
        // Parsing TERMINAL_FULL gives TerminalOccupied, so that name must exist in
        // EClientErrorType with the same value.
        Assert.Equal(EClientErrorType.TerminalOccupied, Enum.Parse<EClientErrorType>("TERMINAL_FULL"));
        Assert.Equal(MailpieceAddressType.DalmeNix24, JsonSerializer.Deserialize<MailpieceAddressType>("\"DALMENIX_24\"", Options));
    }
}
