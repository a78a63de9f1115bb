/*
 * Carries only the description text of an amendment to a report.
 */
namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Request;

public class ReportAmendRequest
{
    public string Description { get; set; }
}
