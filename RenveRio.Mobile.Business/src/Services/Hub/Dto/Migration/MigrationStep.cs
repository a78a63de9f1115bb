/*
 * One migration step for a given version, with title, info entries and actions, all required.
 */
namespace RenveRio.Mobile.Business.Services.Hub.Dto.Migration;

public class MigrationStep
{
    public required int MigrationVersion { get; set; }
    public required string Title { get; set; }
    public required IEnumerable<MigrationInfo> Infos { get; set; }
    public required IEnumerable<MigrationAction> Actions { get; set; }
}
