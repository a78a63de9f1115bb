// Device stand-in for the Android layer's vCard detector: recognises a scanned address-book code
// with ZXing as the app does, shows the new-contact sheet Android opens as a "[contact]" line, and
// adds the card to the device address book (DeviceContacts).
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.ViewModel.Services.Detectors;

namespace RenveRio.Mobile.Device;

public class DeviceVCardDetector : IVCardDetector, ICodeDetector
{
    private readonly ITranslationService _translationService;
    private readonly IServiceProvider _serviceProvider;

    public string Title => _translationService.Translate("Kontakt");

    public DeviceVCardDetector(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
    }

    public bool IsValidCode(string code)
    {
        if (code == null)
            return false;

        var parsedResult = ZXing.Client.Result.ResultParser.parseResult(new ZXing.Result(code, null, null, ZXing.BarcodeFormat.QR_CODE));
        return parsedResult != null && parsedResult.Type.Equals(ZXing.Client.Result.ParsedResultType.ADDRESSBOOK);
    }

    public async Task UseCode(string code)
    {
        _serviceProvider.GetRequiredService<ILogger<DeviceVCardDetector>>().LogInformation("UseCode(vCard)");
        await Task.Yield();

        if (IsValidCode(code))
        {
            // The phone's new-contact sheet, filled as the Android detector's insert intent fills it.
            var card = (ZXing.Client.Result.AddressBookParsedResult)ZXing.Client.Result.ResultParser.parseResult(new ZXing.Result(code, null, null, ZXing.BarcodeFormat.QR_CODE));
            var fields = new[] { card.Names?.FirstOrDefault() }.Concat(card.PhoneNumbers?.Take(3) ?? [])
                .Concat([card.Addresses?.FirstOrDefault(), card.Emails?.FirstOrDefault(), card.Org, card.Title]);
            Console.WriteLine($"[contact] {string.Join(" | ", fields.Where(field => !string.IsNullOrWhiteSpace(field)))}");
            DeviceContacts.Add(code);
        }
    }
}
