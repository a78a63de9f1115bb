/*
 * Writes the map's visible region back into the CustomMap's MapSpan after the user has moved the
 * camera by gesture. When the map is ready it first runs its own MapCallbackHandler, then
 * registers itself for camera move-started and camera idle events. The move-started event sets a
 * flag only for gestures, and the idle event consumes that flag.
 */
using Android.Gms.Maps;
using Microsoft.Maui.Maps.Handlers;
using RenveRio.Mobile.Ui.Controls.Maps;
using RenveRio.Mobile.Ui.Handlers.Renderer;

namespace RenveRio.Mobile.Ui.Handlers
{
    public class MapCameraChangedListener : Java.Lang.Object, GoogleMap.IOnCameraIdleListener, GoogleMap.IOnCameraMoveStartedListener, IOnMapReadyCallback
    {
        private readonly CustomMap _customMap;
        private readonly MapCallbackHandler _mapCallBackHandler;

        public MapCameraChangedListener(CustomMap cm, MapHandler handler)
        {
            _customMap = cm;
            _mapCallBackHandler = new MapCallbackHandler(handler);
        }

        private bool _isMapMoved = false;

        void GoogleMap.IOnCameraIdleListener.OnCameraIdle()
        {
            // Camera moves made from code or by animation leave the flag false, so setting MapSpan
            // from the app is not echoed back. The flag is cleared on every idle event.
            if (_isMapMoved)
                _customMap.SetValue(CustomMap.MapSpanProperty, _customMap.VisibleRegion);

            _isMapMoved = false;
        }

        void IOnMapReadyCallback.OnMapReady(GoogleMap googleMap)
        {
            _mapCallBackHandler.OnMapReady(googleMap);
            googleMap.SetOnCameraIdleListener(this);
            googleMap.SetOnCameraMoveStartedListener(this);
        }

        void GoogleMap.IOnCameraMoveStartedListener.OnCameraMoveStarted(int reason)
        {
            if (GoogleMap.OnCameraMoveStartedListener.ReasonGesture.Equals(reason))
                _isMapMoved = true;
        }
    }
}
