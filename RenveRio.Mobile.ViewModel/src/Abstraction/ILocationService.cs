using RenveRio.Mobile.Business.Services.LocationSearch.Dto;

namespace RenveRio.Mobile.ViewModel.Abstraction;

/// <summary>
/// The device's position.
/// </summary>
public interface ILocationService
{
    /// <summary>
    /// The last known position; <paramref name="forceMessage"/> tells the user when it can't be had.
    /// </summary>
    Task<GpsDto> GetLastPositionAsync(bool forceMessage = false);

    Task<GpsDto> GetCurrentPositionAsync();

    /// <summary>
    /// The last known position, else the current one.
    /// </summary>
    Task<GpsDto> GetPositionAsync(bool forceMessage = false);
}
