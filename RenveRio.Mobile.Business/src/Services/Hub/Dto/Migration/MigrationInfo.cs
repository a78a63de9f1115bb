/*
 * One info entry of a migration step: icon, title and subtitle, all required.
 */
namespace RenveRio.Mobile.Business.Services.Hub.Dto.Migration;

public class MigrationInfo
{
    public required string Icon { get; set; }
    public required string Title { get; set; }
    public required string Subtitle { get; set; }
}
