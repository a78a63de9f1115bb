// Stand-in for the CommunityToolkit.Maui package (not served here). Files import these namespaces
// without using anything from them; each type here only makes its namespace exist.
namespace CommunityToolkit.Maui.Core.Extensions
{
	static class NamespacePlaceholder
	{
	}
}

namespace CommunityToolkit.Maui.Extensions
{
	static class NamespacePlaceholder
	{
	}
}

namespace CommunityToolkit.Maui.Primitives
{
	static class NamespacePlaceholder
	{
	}
}

namespace CommunityToolkit.Maui.Handlers
{
	static class NamespacePlaceholder
	{
	}
}
