namespace RenveRio.Mobile.ViewModel.Widgets;

/// <summary>
/// One card of the activity widget: a consignment, a pick-up order or a house-service order, with
/// the command that opens its details.
/// </summary>
public class ActivityWidgetDisplay
{
    public string Glyph { get; set; }

    public string Header { get; set; }

    public string Title { get; set; }

    /// <summary>
    /// Shows the info badge, e.g. when a pick-up was not successful.
    /// </summary>
    public bool IsBadgeInfoDisplayed { get; set; }

    public string CreatedTitle { get; set; }

    public string Created { get; set; }

    public ReactiveCommand<object, Unit> Command { get; set; }

    /// <summary>
    /// The consignment or order the card stands for, passed to <see cref="Command"/>.
    /// </summary>
    public object CommandParameter { get; set; }
}
