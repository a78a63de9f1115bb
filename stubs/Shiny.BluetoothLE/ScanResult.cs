// Stand-in for the Shiny.BluetoothLE package: what a scan reports about a device it heard.
namespace Shiny.BluetoothLE;

/// <summary>The manufacturer block of an advertisement.</summary>
public record ManufacturerData(ushort CompanyId, byte[] Data);

/// <summary>What a device advertises.</summary>
public interface IAdvertisementData
{
    string? LocalName { get; }

    ManufacturerData? ManufacturerData { get; }
}

/// <summary>A device heard during a scan, with its signal strength.</summary>
public record ScanResult(int Rssi, IAdvertisementData? AdvertisementData);
