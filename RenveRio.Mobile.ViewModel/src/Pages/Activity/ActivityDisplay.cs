/*
 * Holds the data shown for one activity entry as a ReactiveUI object: header, title, subtitle and
 * badge flag, plus the mail piece, order and home-service order records behind it. Each property
 * except OrderParcelMailPieceId notifies bound views when its value changes.
 */
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Services.HouseService.Dto;
using RenveRio.Mobile.Business.Services.Mcs.Dto;
using RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;
using ReactiveUI;


namespace RenveRio.Mobile.ViewModel.Pages.Activity;

public class ActivityDisplay : ReactiveObject
{
    [Reactive] private string _header;

    /// <summary>
    /// Plain auto-property with no change notification, so views bound to it won't refresh if it is
    /// reassigned after display.
    /// </summary>
    public string OrderParcelMailPieceId { get; set; }

    [Reactive] private string _title;
    [Reactive] private string _subTitle;
    [Reactive] private bool _isBadgeInfoDisplayed;
    [Reactive] private MailpieceData _mailpieceData;
    [Reactive] private Order _order;
    [Reactive] private DomicileServiceOrderSummary _domicileOrder;

    public string Header
    { 
        get => _header; 
        // RaiseAndSetIfChanged stores the value and raises PropertyChanged only when it differs
        // from the current one; reassigning an equal string raises nothing.
        set => this.RaiseAndSetIfChanged(ref _header, value);
    }

    public string Title
    {
        get => _title;
        set => this.RaiseAndSetIfChanged(ref _title, value);
    }

    public string SubTitle
    {
        get => _subTitle;
        set => this.RaiseAndSetIfChanged(ref _subTitle, value);
    }

    public bool IsBadgeInfoDisplayed
    {
        get => _isBadgeInfoDisplayed;
        set => this.RaiseAndSetIfChanged(ref _isBadgeInfoDisplayed, value);
    }

    /// <summary>
    /// The three record properties are independent: setting one does not clear the others.
    /// </summary>
    public MailpieceData MailpieceData
    {
        get => _mailpieceData;
        set => this.RaiseAndSetIfChanged(ref _mailpieceData, value);
    }

    public Order Order
    {
        get => _order;
        set => this.RaiseAndSetIfChanged(ref _order, value);
    }

    public DomicileServiceOrderSummary DomicileOrder
    {
        get => _domicileOrder;
        set => this.RaiseAndSetIfChanged(ref _domicileOrder, value);
    }
}
