// Stand-in for the CommunityToolkit.Maui.Markup package (not served here). A file imports this
// namespace without using anything from it; this type only makes the namespace exist.
namespace CommunityToolkit.Maui.Markup.Internals;

static class NamespacePlaceholder
{
}
