namespace RenveRio.Mobile.ViewModel.Controls.Scan;

/// <summary>
/// What kind of content a recognised code holds.
/// </summary>
public enum BarcodeTypes
{
    None,
    CalendarEvent,
    ContactInfo,
    DriverLicense,
    Email,
    Geo,
    Isbn,
    Phone,
    Product,
    Sms,
    Text,
    Url,
    Wifi
}
