namespace RenveRio.Mobile.ViewModel.Pages.DamageCase;

/// <summary>
/// What the shipping-dates explanation popup explains: domestic items get the plain explanation,
/// items from abroad also the hints for a posting or delivery date the user does not know.
/// </summary>
public class DateExplanationMessage
{
    public bool IsConsignmentDomestic { get; }
    public bool ShowUnknownPostingDate { get; }
    public bool ShowUnknownDeliveryDate { get; }

    public DateExplanationMessage(bool isConsignmentDomestic, bool showUnknownPostingDate, bool showUnknownDeliveryDate)
    {
        IsConsignmentDomestic = isConsignmentDomestic;
        ShowUnknownPostingDate = showUnknownPostingDate;
        ShowUnknownDeliveryDate = showUnknownDeliveryDate;
    }
}
