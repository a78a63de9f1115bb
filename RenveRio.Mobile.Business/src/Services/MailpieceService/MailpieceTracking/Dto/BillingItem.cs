/*
 * One billing entry with id, titles, amount, payment methods as text, and attached documents. Its
 * nullable status is read and written as a string through the nullable enum converter, so a
 * missing status can stay null.
 */
using System.Linq.Expressions;
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class BillingItem
{
    public string Id { get; set; }
    public string Title { get; set; }
    public string Subtitle { get; set; }
    [JsonConverter(typeof(JsonNullableEnumStringConverter<BillingItemStatus?>))]
    public BillingItemStatus? Status { get; set; }
    public BillingAmount Amount { get; set; }
    public string PaymentMethods { get; set; }
    public IList<Document> Documents { get; set; }
}
