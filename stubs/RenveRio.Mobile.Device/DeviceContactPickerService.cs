// Device stand-in for the Android layer's contact picker: after the contacts permission it picks
// the newest entry of the device address book (DeviceContacts).
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.ViewModel.Abstraction;

namespace RenveRio.Mobile.Device;

public class DeviceContactPickerService : IContactPickerService
{
    private readonly IPermissionService _permissionService;

    public DeviceContactPickerService(IServiceProvider serviceProvider)
    {
        _permissionService = serviceProvider.GetRequiredService<IPermissionService>();
    }

    /// <summary>
    /// Returns null when permission is denied or the address book is empty.
    /// </summary>
    public async Task<ContactPickResult?> PickContactAsync()
    {
        var status = await _permissionService.CheckAndRequestPermissionAsync<Permissions.ContactsRead>(true);

        // The request is retried once before giving up.
        if (status != PermissionStatus.Granted)
            status = await _permissionService.CheckAndRequestPermissionAsync<Permissions.ContactsRead>(true);

        if (status != PermissionStatus.Granted)
            return null;

        var contact = DeviceContacts.ReadAll().LastOrDefault();
        if (contact is null)
            return null;

        var address = contact.Street is null && contact.Zip is null && contact.City is null
            ? null
            : new ContactPickResult.AddressResult(contact.Street, contact.Zip, contact.City, contact.Country);

        return new ContactPickResult(contact.Numbers, contact.FirstName, contact.LastName, contact.MiddleName, contact.Company, address);
    }
}
