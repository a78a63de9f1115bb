/*
 * The two values a consignments cell can report: DeleteConsignment and ControlReceivement.
 */
namespace RenveRio.Mobile.Ui.Pages.MyConsignments;

public enum MyConsignmentsCellViewEventArgs
{
    DeleteConsignment,
    ControlReceivement
}
