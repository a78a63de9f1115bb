using System;

namespace RenveRio.Mobile.Business.Services.Scanner;

/// <summary>
/// All targets together equal 2047, and HasFlag(None) is always true.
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
    All = MyConsignments | PickAtHome | ElWep | AppLink | VCard | WebStampVideo | SpecialCode | DamageCase | DalmeNixSend | URL | Mcs
}
