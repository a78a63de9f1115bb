// Stand-in for the maker's toolkit library: the app imports these namespaces but uses no type from
// them, so each holds only an internal placeholder that lets the import resolve.
namespace Post.Mobile.CommunityToolkit.Handlers
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Post.Mobile.CommunityToolkit.Controls.Popups.Bases
{
    internal static class NamespacePlaceholder
    {
    }
}

namespace Post.Mobile.CommunityToolkit.Messages.Application
{
    internal static class NamespacePlaceholder
    {
    }
}
