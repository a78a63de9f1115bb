/*
 * Maps an advertising position to the ad unit identifier used there.
 */
using RenveRio.Mobile.Business.Common;

namespace RenveRio.Mobile.Business.Abstraction;

public interface IAdvertisingService
{
    string GetAdUnitIdForPosition(AdvertisingPosition position);
}
