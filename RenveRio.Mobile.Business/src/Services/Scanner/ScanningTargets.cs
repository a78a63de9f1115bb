/*
 * Bit flags choosing what the scanner looks for. Each distinct target has its own bit from 0 to
 * 24, and the aliases at the end reuse those bits. For example, DalmeNix equals DalmeNixSend at
 * 256, and QR, Qrcode and QrCode are all 1 << 24.
 */
using System;

namespace RenveRio.Mobile.Business.Services.Scanner;

/// <summary>
/// The first eleven targets together equal 2047, and HasFlag(None) is always true.
/// </summary>
[Flags]
public enum ScanningTargets
{
    None = 0,
    MyConsignments = 1 << 0,
    PickAtHome = 1 << 1,
    ElWep = 1 << 2,
    AppLink = 1 << 3,
    VCard = 1 << 4,
    WebStampVideo = 1 << 5,
    SpecialCode = 1 << 6,
    DamageCase = 1 << 7,
    DalmeNixSend = 1 << 8,
    URL = 1 << 9,
    Mcs = 1 << 10,

    // Names the app's screens use as well
    Barcode1D = 1 << 11,
    Code128 = 1 << 12,
    Code39 = 1 << 13,
    CollectFromPDS = 1 << 14,
    Datamatrix = 1 << 15,
    Letter = 1 << 16,
    LocationInfo = 1 << 17,
    MlKitBarcode = 1 << 18,
    MlKitQrCode = 1 << 19,
    MlKitUnified = 1 << 20,
    ParagraphSigns = 1 << 21,
    Parcel = 1 << 22,
    Pdf417 = 1 << 23,
    QrCode = 1 << 24,
    DalmeNix = DalmeNixSend,
    QR = QrCode,
    Qrcode = QrCode,
    TrackAndTrace = MyConsignments,
    Url = URL,
    VideoWebStamp = WebStampVideo,
    /// <summary>
    /// Covers bits 0 through 24, so All is 33554431, and HasFlag(All) holds only when all 25 bits
    /// are set.
    /// </summary>
    All = MyConsignments | PickAtHome | ElWep | AppLink | VCard | WebStampVideo | SpecialCode | DamageCase | DalmeNixSend | URL | Mcs | Barcode1D | Code128 | Code39 | CollectFromPDS | Datamatrix | Letter | LocationInfo | MlKitBarcode | MlKitQrCode | MlKitUnified | ParagraphSigns | Parcel | Pdf417 | QrCode
}
