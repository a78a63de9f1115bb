namespace RenveRio.Mobile.ViewModel.Abstraction;

/// <summary>
/// Lets the user pick a contact from the device's address book.
/// </summary>
public interface IContactPickerService
{
    /// <summary>
    /// Null when the user picked nothing.
    /// </summary>
    Task<ContactPickResult?> PickContactAsync();
}

/// <summary>
/// The fields of a picked contact that the forms use.
/// </summary>
public record ContactPickResult(
    IEnumerable<string> Numbers,
    string? Firstname,
    string? Lastname,
    string? Middlename,
    string? Company,
    ContactPickResult.AddressResult? Address)
{
    /// <summary>
    /// The contact's postal address.
    /// </summary>
    public record AddressResult(string? Street, string? Plz4, string? City, string? Country);
}
