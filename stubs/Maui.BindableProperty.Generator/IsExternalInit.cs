// Stand-in for the Maui.BindableProperty.Generator package: lets records compile on netstandard2.0.
namespace System.Runtime.CompilerServices;

internal static class IsExternalInit
{
}
