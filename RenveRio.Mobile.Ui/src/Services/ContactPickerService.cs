/*
 * Lets the user pick a contact on Android and reads its details from the contacts provider.
 * PickContactAsync checks the contacts-read permission, starts the system pick activity, and waits
 * on a TaskCompletionSource. A one-shot messenger handler completes it when an
 * ActivityResultMessage arrives. The handler reads the picked row's id, and GetContact runs
 * separate Data-table queries on that id for name, company, postal address and phone numbers. The
 * result is null when permission is denied, the pick returned no data, or the picked URI yields no
 * row.
 */
using Android.Content;
using Android.Database;
using Android.Provider;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using RenveRio.Mobile.ViewModel.Abstraction;
using static Android.Provider.ContactsContract;

namespace RenveRio.Mobile.Ui.Services;

public class ContactPickerService : IContactPickerService
{
    /// <summary>
    /// The id read from the picked row is matched against contactIdCol in every Data query, with
    /// mimetypeCol choosing the kind of row.
    /// </summary>
    private const string idCol = CommonDataKinds.Contactables.InterfaceConsts.Id;
    private const string mimetypeCol = CommonDataKinds.Contactables.InterfaceConsts.Mimetype;
    private const string contactIdCol = Data.InterfaceConsts.ContactId;

    private readonly CommunityToolkit.Mvvm.Messaging.IMessenger _messengerService;

    private IPermissionService _permissionService;

    private Context Context { get; set; }

    public ContactPickerService(IServiceProvider serviceProvider)
    {
        Context = Android.App.Application.Context;

        _permissionService = serviceProvider.GetRequiredService<IPermissionService>();
        _messengerService = serviceProvider.GetRequiredService<CommunityToolkit.Mvvm.Messaging.IMessenger>();
    }

    public async Task<ContactPickResult?> PickContactAsync()
    {
        var tcs = new TaskCompletionSource<ContactPickResult?>();

        var permissionGranted = await HasPermissionGranted();

        if (!permissionGranted)
        {
            return null;
        }

        Intent intent = new Intent(Intent.ActionPick, ContactsContract.Contacts.ContentUri);

        // The pick result comes back through the activity as an ActivityResultMessage on the
        // messenger, not through a callback here.
        Platform.CurrentActivity!.StartActivityForResult(intent, 0);

        // The handler unregisters itself before doing anything else, so one registration handles
        // exactly one activity result.
        _messengerService.Register<RenveRio.Mobile.Ui.Platforms.Android.ActivityResultMessage>(this, (r, msg) =>
        {
            _messengerService.Unregister<RenveRio.Mobile.Ui.Platforms.Android.ActivityResultMessage>(this);

            if (msg.Data is Intent data && data.Data != null)
            {
                using var cursor = Context.ContentResolver?.Query(data.Data, null, null, null, null);

                if (cursor != null && cursor.MoveToFirst())
                {
                    var contact = GetContact(cursor);
                    // TrySetResult keeps the first value, so the null set after this block has no
                    // effect once a contact has been stored.
                    tcs.TrySetResult(contact);
                }
            }

            tcs.TrySetResult(null);
        });

        // ConfigureAwait(false) lets the caller's continuation resume off the UI thread.
        return await tcs.Task.ConfigureAwait(false);
    }

    private async Task<bool> HasPermissionGranted()
    {
        // If the first check and request does not return Granted, it is tried once more before
        // giving up.
        var status = await _permissionService.CheckAndRequestPermissionAsync<Permissions.ContactsRead>();

        if (status != PermissionStatus.Granted)
            status = await _permissionService.CheckAndRequestPermissionAsync<Permissions.ContactsRead>();

        return status == PermissionStatus.Granted;
    }

    private ContactPickResult? GetContact(ICursor cursor)
    {
        var id = GetString(cursor, idCol);

        // Only the first-name, middle-name and last-name parts are used; the first tuple element
        // is discarded.
        var (name, firstName, middleName, lastName) = GetName(id);
        var numbers = GetNumbers(id);

        // The argument order is numbers, first, last, middle, company, address; a null id reaches
        // the address query as an empty string.
        return new ContactPickResult(numbers, firstName, lastName, middleName, GetCompany(id), GetAddress(id ?? string.Empty));
    }

    private (string? FormattedName, string? FirstName, string? MiddleName, string? LastName) GetName(string? id)
    {
        // Parameterised filter: the first placeholder takes the structured-name MIME type, the
        // second the contact id.
        var whereArguments = $"{mimetypeCol}=? AND {contactIdCol}=?";

        var argumentValues = new string[] {
            CommonDataKinds.StructuredName.ContentItemType,
            id };

        using var cursor = Context.ContentResolver?.Query(Data.ContentUri, null, whereArguments, argumentValues, null);

        if (cursor == null || !cursor.MoveToFirst())
        {
            return (null, null, null, null);
        }

        // Only the first matching structured-name row is read.
        return new
        (
            GetString(cursor, CommonDataKinds.StructuredName.Prefix),
            GetString(cursor, CommonDataKinds.StructuredName.GivenName),
            GetString(cursor, CommonDataKinds.StructuredName.MiddleName),
            GetString(cursor, CommonDataKinds.StructuredName.FamilyName)
        );
    }

    private string? GetCompany(string? id)
    {
        var whereArguments = $"{mimetypeCol}=? AND {contactIdCol}=?";

        var argumentValues = new string[] {
            CommonDataKinds.Organization.ContentItemType,
            id};

        using var cursor = Context.ContentResolver?.Query(Data.ContentUri, null, whereArguments, argumentValues, null);

        if (cursor == null || !cursor.MoveToFirst())
        {
            return null;
        }

        // Only the first organisation row is read.
        return GetString(cursor, CommonDataKinds.Organization.Company);
    }

    private ContactPickResult.AddressResult? GetAddress(string id)
    {
        var whereArguments = $"{mimetypeCol}=? AND {contactIdCol}=?";

        var argumentValues = new string[] {
            CommonDataKinds.StructuredPostal.ContentItemType,
            id};

        using var cursor = Context.ContentResolver?.Query(Data.ContentUri, null, whereArguments, argumentValues, null);

        if (cursor == null || !cursor.MoveToFirst())
        {
            return null;
        }

        // Only the first postal row is read; each part may be null.
        return new ContactPickResult.AddressResult
        (
            GetString(cursor, CommonDataKinds.StructuredPostal.Street),
            GetString(cursor, CommonDataKinds.StructuredPostal.Postcode),
            GetString(cursor, CommonDataKinds.StructuredPostal.City),
            GetString(cursor, CommonDataKinds.StructuredPostal.Country)
        );
    }

    /// <summary>
    /// Lazy iterator: the cursor is read and closed only when the caller enumerates the result, and
    /// rows with a null value are skipped.
    /// </summary>
    private static IEnumerable<string> ReadCursorItems(ICursor? cursor, string dataKey)
    {
        if (cursor?.MoveToFirst() ?? false)
        {
            do
            {
                var item = GetString(cursor, dataKey);
                if (item != null)
                {
                    yield return item;
                }
            } while (cursor.MoveToNext());
        }

        cursor?.Close();

        yield break;
    }

    private IEnumerable<string> GetNumbers(string id)
    {
        // The query parameter value "1" asks the provider to merge duplicate phone entries.
        var uri = CommonDataKinds.Phone.ContentUri?.BuildUpon()?.AppendQueryParameter("remove_duplicate_entries", $"{1}")?.Build();
        var phones = Context.ContentResolver?.Query(uri, null, $"{contactIdCol}=?", new[] { id }, null);

        return ReadCursorItems(phones, CommonDataKinds.Phone.Number!);
    }

    private static string GetString(ICursor cursor, string column) =>
        cursor.GetString(cursor.GetColumnIndex(column));
}
