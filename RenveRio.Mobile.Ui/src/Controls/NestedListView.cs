/*
 * A ScrollView subclass that adds no members or behavior of its own.
 */
namespace RenveRio.Mobile.Ui.Controls
{
    public class NestedListView : ScrollView
    {
        public NestedListView()
        {
        }
    }
}
