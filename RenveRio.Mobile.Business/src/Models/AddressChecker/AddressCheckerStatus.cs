namespace RenveRio.Mobile.Business.Models.AddressChecker;

/// <summary>
/// The outcome of checking an address against the address checker, and the states of the address
/// forms that show it. Standby is the zero default: nothing checked yet.
/// </summary>
public enum AddressCheckerStatus
{
    Standby,
    Checking,
    Disabled,
    Nil,
    OK,
    Success,
    Found,
    Exact,
    AddressSchouldBeValid,
    NotFound,
    NoMatches,
    NoEntriesFound,
    Unreachable,

    // The forms' names of an address the checker found, complete with its house: one value.
    Valid = Found,
    Complete = Found,
    AddressValid = Found,
    AddressSelected = Found
}
