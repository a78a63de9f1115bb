/*
 * Hides the Google Maps my-location button once the map is ready, but only when the map exposes a
 * UI settings object.
 */
using Android.Gms.Maps;

namespace RenveRio.Mobile.Ui.Handlers
{
    public class CustomMapCustomization : Java.Lang.Object, IOnMapReadyCallback
    {
        public void OnMapReady(GoogleMap googleMap)
        {
            if (googleMap.UiSettings is { })
            {
                googleMap.UiSettings.MyLocationButtonEnabled = false;
            }
        }
    }
}
