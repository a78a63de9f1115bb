/*
 * Once the Google map exists, turns off its zoom controls and map toolbar. It then asks the
 * handler to re-run the Pins and PoiVisibility mappings, which need the map to be present.
 */
using Android.Gms.Maps;


using Microsoft.Maui.Maps;
using Microsoft.Maui.Maps.Handlers;
using RenveRio.Mobile.Ui.Controls.Maps;

using Android.Graphics;

using Android.Views;

namespace RenveRio.Mobile.Ui.Handlers
{
	class MapCallbackHandler : Java.Lang.Object, IOnMapReadyCallback
	{
		readonly IMapHandler mapHandler;

		public MapCallbackHandler(IMapHandler mapHandler)
		{
			this.mapHandler = mapHandler;
		}

		public void OnMapReady(GoogleMap googleMap)
		{
			googleMap.UiSettings.ZoomControlsEnabled = false;
			googleMap.UiSettings.MapToolbarEnabled = false;

			mapHandler.UpdateValue(nameof(IMap.Pins));
			mapHandler.UpdateValue(nameof(CustomMap.PoiVisibility));
		}
	}
}
