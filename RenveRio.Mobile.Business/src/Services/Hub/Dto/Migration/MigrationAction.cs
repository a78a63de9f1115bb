/*
 * One action of a migration step: type, optional info text, required primary and optional
 * secondary description.
 */
using RenveRio.Mobile.Business.Services.Hub.Dto.Migration.Enum;

namespace RenveRio.Mobile.Business.Services.Hub.Dto.Migration;

public class MigrationAction
{
    public required ActionType ActionType { get; set; }

    public string? InfoText { get; set; }
    public required string PrimaryActionDescription { get; set; }
    public string? SecondaryActionDescription { get; set; }
}
