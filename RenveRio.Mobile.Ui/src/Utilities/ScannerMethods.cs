/*
 * Turns the raw result of an Android ML Kit barcode scan into the app's own BarcodeResult list.
 * ProcessBarcodeResult casts the Java object to an ArrayList and copies each Barcode's type,
 * format, values, corner points and raw bytes into a managed record. ConvertBarcodeResultTypes
 * maps ML Kit's value-type constants onto BarcodeTypes. No state is shared between calls.
 */
using Android.Graphics;
using Android.Runtime;
using Java.Lang;
using Java.Util;
using Microsoft.Maui.Graphics;
using RenveRio.Mobile.ViewModel.Controls.Scan;
using Xamarin.Google.MLKit.Vision.Barcode.Common;
using Point = Microsoft.Maui.Graphics.Point;

namespace RenveRio.Mobile.Ui.Utilities;

public class ScannerMethods
{
    /// <summary>
    /// Any value-type constant not listed, including ones ML Kit may add later, falls through to
    /// BarcodeTypes.None instead of throwing.
    /// </summary>
    internal static BarcodeTypes ConvertBarcodeResultTypes(int barcodeValueType) =>
        barcodeValueType switch
        {
            Barcode.TypeCalendarEvent => BarcodeTypes.CalendarEvent,
            Barcode.TypeContactInfo => BarcodeTypes.ContactInfo,
            Barcode.TypeDriverLicense => BarcodeTypes.DriverLicense,
            Barcode.TypeEmail => BarcodeTypes.Email,
            Barcode.TypeGeo => BarcodeTypes.Geo,
            Barcode.TypeIsbn => BarcodeTypes.Isbn,
            Barcode.TypePhone => BarcodeTypes.Phone,
            Barcode.TypeProduct => BarcodeTypes.Product,
            Barcode.TypeSms => BarcodeTypes.Sms,
            Barcode.TypeText => BarcodeTypes.Text,
            Barcode.TypeUrl => BarcodeTypes.Url,
            Barcode.TypeWifi => BarcodeTypes.Wifi,
            _ => BarcodeTypes.None
        };

    /// <summary>
    /// Returns null both for a null input and for an empty scan list, never an empty list, so
    /// callers need only a null check to detect "nothing found".
    /// </summary>
    public static List<BarcodeResult>? ProcessBarcodeResult(Java.Lang.Object result)
    {
        if (result == null)
            return null;
        var barcodeArray = result.JavaCast<ArrayList>();
        if (barcodeArray.IsEmpty)
            return null;
        var barcodeResult = new List<BarcodeResult>();
        // Each element is cast to Barcode in turn, so every element of the list must be an ML Kit
        // Barcode.
        foreach (var singleResult in barcodeArray.ToArray())
        {
            var qrCode = singleResult.JavaCast<Barcode>();
            var cornerPoints = new List<Point>();
            // Corner points are copied into MAUI Points in the order ML Kit returns them, e.g.
            // four corners of a QR code give four Points.
            foreach (var cornerPoint in qrCode.GetCornerPoints())
                cornerPoints.Add(new Point(cornerPoint.X, cornerPoint.Y));
            // BarcodeFormat is a plain numeric cast, so BarcodeFormats must keep the same integer
            // values as ML Kit's format constants.
            barcodeResult.Add(new BarcodeResult
            {
                BarcodeType = ConvertBarcodeResultTypes(qrCode.ValueType),
                BarcodeFormat = (BarcodeFormats)qrCode.Format,
                DisplayValue = qrCode.DisplayValue,
                RawValue = qrCode.RawValue,
                CornerPoints = cornerPoints.ToArray(),
                RawData = qrCode.GetRawBytes()
            });
        }
        return barcodeResult;
    }
}
