/*
 * Holds the bindable text, glyph and badge state for one consignment entry in a widget, plus the
 * command and the mailpiece passed to it when the entry is tapped.
 */
using System.Windows.Input;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

namespace RenveRio.Mobile.ViewModel.Widgets;

public partial class WidgetConsignment : ReactiveObject
{
    public ICommand Command { get; set; }

    public MailpieceCompact CommandParameter { get; set; }

    [Reactive]
    private string _emptyText;

    [Reactive]
    private string _header;

    [Reactive]
    private string _title;

    [Reactive]
    private string _statusTitle;

    [Reactive]
    private string _statusSubtitle;

    [Reactive]
    private string _glyph;

    [Reactive]
    private bool _isBadgeInfoDisplayed;
}
