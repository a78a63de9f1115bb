/*
 * An issued ticket with its number, queue names, and issue and expiry times; all properties are
 * init-only and the strings default to empty.
 */
namespace RenveRio.Mobile.Business.Services.CustomerIdentification.Dto;

public class Ticket
{
    public int Id { get; init; }

    public string Number { get; init; } = string.Empty;

    public DateTimeOffset IssuedAt { get; init; }

    public DateTimeOffset ExpiresAt { get; init; }

    public string QueueName { get; init; } = string.Empty;

    public string QueueShortName { get; init; } = string.Empty;
}
