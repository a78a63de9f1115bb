/*
 * Both strings are declared non-nullable but hold null until they are assigned.
 */
namespace RenveRio.Mobile.Business.Services.DalmeNix.Model;

public class DepositCheck
{
    public string WhiteBlacklist { get; set; } = null!;
    public string FrankingLicense { get; set; } = null!;
}
