/*
 * A branch id with its queues, which are empty rather than null by default.
 */
namespace RenveRio.Mobile.Business.Services.CustomerIdentification.Dto;

public class Branch
{
    public int Id { get; set; }

    public IReadOnlyCollection<Queue> Queues { get; set; } = Array.Empty<Queue>();
}
