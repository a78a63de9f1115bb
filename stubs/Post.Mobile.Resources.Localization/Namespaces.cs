// Stand-in for the maker's localization library: the app imports this namespace but uses no type
// from it, so it holds only an internal placeholder that lets the import resolve.
namespace Post.Mobile.Resources.Localization.Extensions;

internal static class NamespacePlaceholder
{
}
