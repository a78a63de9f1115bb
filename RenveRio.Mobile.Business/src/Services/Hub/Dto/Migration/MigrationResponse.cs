/*
 * Wraps the migration steps, which every initializer must set.
 */
namespace RenveRio.Mobile.Business.Services.Hub.Dto.Migration;

public class MigrationResponse
{
    public required IEnumerable<MigrationStep> MigrationSteps { get; set; }
}
