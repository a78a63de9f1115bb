/*
 * Pairs a title with an action type; ActionType is not nullable and carries no converter
 * attribute.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class CallToAction
{
    public string Title { get; set; }
    public ActionType ActionType { get; set; }
}
