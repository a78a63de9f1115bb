// Stand-in for the Shiny package: whether a device feature may be used.
namespace Shiny;

public enum AccessState
{
    Unknown,
    NotSupported,
    NotSetup,
    Disabled,
    Restricted,
    Denied,
    Available
}
