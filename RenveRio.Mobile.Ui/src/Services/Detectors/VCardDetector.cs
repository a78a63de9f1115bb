/*
 * Recognises scanned codes that ZXing parses as address-book entries and turns them into an
 * Android insert-contact intent, so the system contact editor opens prefilled. IsValidCode and
 * UseCode run the same parse. UseCode then hands the parsed entry to CreateContactIntent, which
 * copies the first name, up to three phone numbers, the first postal address and email, the
 * organisation and the job title into intent extras. The phone numbers go through
 * SetPhoneNumberToIntent. The translation service is resolved once in the constructor, while the
 * logger is resolved on each UseCode call.
 */
using Android.Content;
using Android.Provider;
#nullable disable
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.ViewModel.Services.Detectors;

namespace RenveRio.Mobile.Ui.Services.Detectors;

#nullable disable
public class VCardDetector : IVCardDetector, ICodeDetector
{
    private readonly ITranslationService _translationService;
    private readonly IServiceProvider _serviceProvider;

    /// <summary>
    /// Translated on every read rather than cached in a field.
    /// </summary>
    public string Title => _translationService.Translate("Kontakt");

    public VCardDetector(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
        // Resolved once here; GetRequiredService throws when no ITranslationService is registered,
        // so a missing registration fails at construction.
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
    }

    /// <summary>
    /// Accepts only codes that ZXing parses as an address-book entry; this is the same check
    /// UseCode repeats.
    /// </summary>
    public bool IsValidCode(string code)
    {
        // A null code is rejected before ZXing sees it; an empty string still goes through the
        // parse.
        if (code == null)
            return false;

        // The code is wrapped as a QR result that carries only the text, with no raw bytes or
        // result points, because the address-book check works from the text.
        var result = new ZXing.Result(code, null, null, ZXing.BarcodeFormat.QR_CODE);
        var parsedResult = ZXing.Client.Result.ResultParser.parseResult(result);
        return parsedResult != null && parsedResult.Type.Equals(ZXing.Client.Result.ParsedResultType.ADDRESSBOOK);
    }

    public async Task UseCode(string code)
    {
        _serviceProvider.GetRequiredService<ILogger<VCardDetector>>().LogInformation("UseCode(vCard)");
        // Yielding first makes the rest of the method, parse and activity start included, run
        // after control has returned to the caller.
        await Task.Yield();

        var result = new ZXing.Result(code, null, null, ZXing.BarcodeFormat.QR_CODE);
        var parsedResult = ZXing.Client.Result.ResultParser.parseResult(result);
        if (parsedResult != null && parsedResult.Type.Equals(ZXing.Client.Result.ParsedResultType.ADDRESSBOOK))
        {
            // The cast holds because the type check above matched ADDRESSBOOK.
            var addressBook = (ZXing.Client.Result.AddressBookParsedResult)parsedResult;
            var intent = CreateContactIntent(addressBook);

            // The activity is started from the application context, not from an activity.
            intent.AddFlags(ActivityFlags.NewTask);
            Platform.AppContext.StartActivity(intent);
        }
    }

    private Intent CreateContactIntent(ZXing.Client.Result.AddressBookParsedResult address)
    {
        var intent = new Intent(Intent.ActionInsert);
        // The insert action with the raw-contact content type asks Android for its new-contact
        // editor; the extras added below only prefill that form.
        intent.SetType(ContactsContract.RawContacts.ContentType);

        // Only the first name is used; any further names are dropped.
        if (address.Names is { Length: > 0 })
            intent.PutExtra(ContactsContract.Intents.Insert.Name, address.Names[0]);

        // Every phone number is passed on, but SetPhoneNumberToIntent ignores any index above 2,
        // so the contact form gets at most three numbers.
        if (address.PhoneNumbers is { Length: > 0 })
            for (var i = 0; i < address.PhoneNumbers.Length; i++)
                SetPhoneNumberToIntent(intent, address, i);

        if (address.Addresses is { Length: > 0 })
        {
            var addr = address.Addresses[0];
            // Only the first address is passed, as a single string in the postal extra.
            intent.PutExtra(ContactsContract.Intents.Insert.Postal, addr);

            var addressType = AddressDataKind.Home;
            // The postal type is taken from the first phone type, because this code reads no
            // separate address type. When there are no phone types it stays Home.
            if (address.PhoneTypes is { Length: > 0 } && address.PhoneTypes[0] != null)
            {
                var type = address.PhoneTypes[0];
                if (type.ToLowerInvariant().Contains("home"))
                    addressType = AddressDataKind.Home;
                else if (type.ToLowerInvariant().Contains("work"))
                    addressType = AddressDataKind.Work;
                else
                    addressType = AddressDataKind.Other;
            }

            // The type is passed as the enum's name, for example "Work", not as a numeric contacts
            // type.
            intent.PutExtra(ContactsContract.Intents.Insert.PostalType, addressType.ToString());
        }

        if (address.Emails is { Length: > 0 })
        {
            var email = address.Emails[0];
            // Only the first email is passed; further addresses are dropped.
            intent.PutExtra(ContactsContract.Intents.Insert.Email, email);
        }

        // Organisation and job title are added only when they are non-empty.
        if (!string.IsNullOrEmpty(address.Org))
            intent.PutExtra(ContactsContract.Intents.Insert.Company, address.Org);

        if (!string.IsNullOrEmpty(address.Title))
            intent.PutExtra(ContactsContract.Intents.Insert.JobTitle, address.Title);

        return intent;
    }

    void SetPhoneNumberToIntent(Intent intent, ZXing.Client.Result.AddressBookParsedResult address, int index)
    {
        // Index 0 maps to the primary phone field, 1 to the secondary and 2 to the tertiary. A
        // number with an unknown type or no type is stored as Home.
        if (index <= 2)
        {
            var phone = address.PhoneNumbers[index];

            var phoneType = PhoneDataKind.Home;

            // PhoneTypes may be null or shorter than PhoneNumbers. A null array makes the lifted
            // comparison false, so that number keeps Home. For example, numbers [a, b] with types
            // ["WORK"] give a as Work and b as Home.
            if (address.PhoneTypes?.Length > index && address.PhoneTypes[index] != null)
            {
                var type = address.PhoneTypes[index];
                // Matching is a case-insensitive substring test checked in the order home, work,
                // cell, so a type such as "WORK,HOME" ends up as Home.
                if (type.ToLowerInvariant().Contains("home"))
                    phoneType = PhoneDataKind.Home;
                else if (type.ToLowerInvariant().Contains("work"))
                    phoneType = PhoneDataKind.Work;
                else if (type.ToLowerInvariant().Contains("cell"))
                    phoneType = PhoneDataKind.Mobile;
            }

            // Index 0 falls to the default branch and fills the primary phone extras.
            switch (index)
            {
                case 1:
                    intent.PutExtra(ContactsContract.Intents.Insert.SecondaryPhone, phone);
                    intent.PutExtra(ContactsContract.Intents.Insert.SecondaryPhoneType, phoneType.ToString());
                    break;
                case 2:
                    intent.PutExtra(ContactsContract.Intents.Insert.TertiaryPhone, phone);
                    intent.PutExtra(ContactsContract.Intents.Insert.TertiaryPhoneType, phoneType.ToString());
                    break;
                default:
                    intent.PutExtra(ContactsContract.Intents.Insert.Phone, phone);
                    intent.PutExtra(ContactsContract.Intents.Insert.PhoneType, phoneType.ToString());
                    break;
            }
        }
    }
}
#nullable enable
