/*
 * Identifies a damage report by flow id, mailpiece ids or pickup code, and holds its creator, case
 * number, language, status and terms acceptance.
 */
using System.Diagnostics.CodeAnalysis;
using RenveRio.Mobile.Business.Diagnostics;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Request;

/// <summary>
/// Silences StyleCop rule SA1027 for the whole class.
/// </summary>
[SuppressMessage(
    "StyleCop.CSharp.SpacingRules",
    "SA1027:Use tabs correctly",
    Justification = "Cannot update until resolution of https://github.com/DotNetAnalyzers/StyleCopAnalyzers/issues/3740")]
public class ReportRequest
{
    public Guid FlowId { get; set; }

    public string MailpieceId { get; set; }

    public string InternationalMailpieceId { get; set; }

    public string PickupCode { get; set; }

    /// <summary>
    /// A numeric id tagged PiiData, unlike the other identifiers here.
    /// </summary>
    [PiiData]
    public long KlpId { get; set; }

    public string Creator { get; set; }

    public string CaseNumber { get; set; }

    public LanguageType Language { get; set; }

    public ReportStatusType Status { get; set; }

    public bool IsGtcAccepted { get; set; }
}
