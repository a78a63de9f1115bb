/*
 * Extends the MAUI Android map handler in two ways: pins become Google Maps markers whose images
 * follow each pin's active state, and the map style follows point-of-interest visibility and the
 * app theme. ConnectHandler asks the map view for the Google map. When the map is ready,
 * MapCallbackHandler re-runs the Pins and PoiVisibility mappings, which do nothing while Map is
 * still null. MapPins compares the view's pins with the tracked markers by marker id, then removes
 * stale markers and adds new ones through AddPins. Each custom pin's marker starts hidden and
 * appears once its image has loaded; the subscription that drives this is kept alongside the
 * marker so removal can dispose it.
 */
using System.Linq.Expressions;
using Android.Gms.Maps;
using Android.Content;
using Android.Gms.Maps.Model;
using Android.Runtime;
using ReactiveUI;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.ViewModel.Extensions;
using RenveRio.Mobile.Ui.Handlers.Renderer;
using RenveRio.Mobile.Ui.Controls.Maps;
using RenveRio.Mobile.Ui.Resources;
using System.Reactive.Linq;
using DynamicData;
using Microsoft.Maui.Maps.Handlers;
using Microsoft.Maui.Platform;
using IMap = Microsoft.Maui.Maps.IMap;
using IMapPin = Microsoft.Maui.Maps.IMapPin;

namespace RenveRio.Mobile.Ui.Handlers
{
    public class CustomMapHandler : MapHandler
    {
        /// <summary>
        /// Markers this handler added for custom pins, each paired with the subscription that
        /// refreshes its icon. MapPins drops entries whose marker id no longer appears among the
        /// view's pins.
        /// </summary>
        IList<MapMarkerEntity> _mapMarkerEntities { get; set; } = new List<MapMarkerEntity>();

        /// <summary>
        /// Starts from the stock map mappings, overrides Pins and adds PoiVisibility, so both
        /// properties go through the methods below.
        /// </summary>
        public static readonly IPropertyMapper<IMap, IMapHandler> CustomMapper = new PropertyMapper<IMap, IMapHandler>(MapHandler.Mapper)
        {
            [nameof(IMap.Pins)] = MapPins,
            [nameof(CustomMap.PoiVisibility)] = MapPoiVisibility
        };

        public CustomMapHandler() : base(CustomMapper, CommandMapper)
        {
        }

        protected override void ConnectHandler(MapView platformView)
        {
            base.ConnectHandler(platformView);

            // The map becomes ready asynchronously, so this callback runs the pin and style
            // mappings again rather than relying on the runs made before the map existed.
            var mapCallbackHandler = new MapCallbackHandler(this);
            PlatformView.GetMapAsync(mapCallbackHandler);

            var customMap = VirtualView as CustomMap;
            if (customMap == null)
            {
                return;
            }

            // Camera tracking and hiding the location button apply only to a CustomMap.
            // MapCameraChangedListener also runs its own MapCallbackHandler when the map is ready.
            PlatformView.GetMapAsync(new MapCameraChangedListener(customMap, this));
            PlatformView.GetMapAsync(new CustomMapCustomization());
        }

        static void MapPoiVisibility(IMapHandler handler, IMap map)
        {
            if (handler is CustomMapHandler mapHandler &&
                map is CustomMap customMap)
            {
                // isDark is a nullable bool and is null when there is no current application,
                // which sends it to the light styles through the discard arm. For example, a dark
                // theme with NONE picks map_style_none_dark, and any unlisted visibility value
                // falls back to the all-POI style.
                var isDark = Application.Current?.RequestedTheme.Equals(AppTheme.Dark);
                var map_style_res = isDark switch
                {
                    true => customMap.PoiVisibility switch
                    {
                        PoiVisibility.ALL => Resource.Raw.map_style_all_dark,
                        PoiVisibility.NONE => Resource.Raw.map_style_none_dark,
                        PoiVisibility.PUBLIC_BUILDINGS => Resource.Raw.map_style_buildings_dark,
                        _ => Resource.Raw.map_style_all_dark
                    },
                    _ => customMap.PoiVisibility switch
                    {
                        PoiVisibility.ALL => Resource.Raw.map_style_all,
                        PoiVisibility.NONE => Resource.Raw.map_style_none,
                        PoiVisibility.PUBLIC_BUILDINGS => Resource.Raw.map_style_buildings,
                        _ => Resource.Raw.map_style_all
                    }
                };

                // Map stays null until the Google map is ready, and in that case no style is
                // applied here.
                mapHandler.Map?.SetMapStyle(MapStyleOptions.LoadRawResourceStyle(mapHandler.PlatformView.Context, map_style_res));
            }
        }

        static void MapPins(IMapHandler handler, IMap map)
        {
            if (handler is CustomMapHandler mapHandler)
            {
                // A tracked marker is stale when no pin carries its id.
                var pinsToDelete = mapHandler._mapMarkerEntities.Where(markerEntity =>
                    map.Pins.Select(mapPin => mapPin.MarkerId)
                        .Contains(markerEntity.MapMarker?.Id) is false
                );
                // A pin is new when no tracked marker has its MarkerId. AddMarker sets that id, so
                // a pin that already has a marker is not added again.
                var pinsToAdd = map.Pins.Where(mapPin => mapHandler._mapMarkerEntities.Select(entity => entity.MapMarker?.Id).Contains(mapPin.MarkerId) is false);

                // Removing the marker from the map and disposing its subscription stops later
                // property changes from redrawing a marker that no longer exists.
                pinsToDelete.ForEach(pinEntity =>
                {
                    pinEntity.MapMarker?.Remove();
                    pinEntity.Disposable?.Dispose();
                    pinEntity.Disposable = null;
                });

                mapHandler._mapMarkerEntities.RemoveMany(pinsToDelete);
                if (pinsToAdd.Any())
                {
                    mapHandler.AddPins(pinsToAdd);
                }

            }
        }

        void AddPins(IEnumerable<IMapPin> mapPins)
        {
            // Without the Google map or a MAUI context no marker can be built, so the pins are
            // skipped and receive no marker id here.
            if (Map == null || MauiContext == null)
            {
                return;
            }

            foreach (var mapPin in mapPins)
            {
                // The pin's own handler supplies the MarkerOptions used to build the marker.
                if (mapPin.ToHandler(MauiContext) is IMapPinHandler pinHandler)
                {
                    var marker = AddMarker(Map, mapPin, pinHandler.PlatformView);

                    if (mapPin is CustomPin cp)
                    {
                        // WhenAnyValue emits the current values on subscribe, so the first image
                        // loads immediately. Each later change to either image source or to
                        // IsActive reloads the image.
                        var disposable = cp.WhenAnyValue(x => x.ActiveImageSource, x => x.InactiveImageSource, x => x.IsActive)
                        .Subscribe(_ =>
                        {
                            UpdatePinImage(marker, cp);
                        });
                        // Only markers for CustomPin instances are tracked. The tracked entry is
                        // what lets MapPins remove the marker and dispose its subscription later.
                        _mapMarkerEntities.Add(new MapMarkerEntity { MapMarker = marker, Disposable = disposable });
                    }
                }
            }
        }

        /// <summary>
        /// Chooses the image for the pin's current state. Loading is callback based, so the marker
        /// is updated whenever the load reports back.
        /// </summary>
        void UpdatePinImage(Marker marker, CustomPin cp)
        {
            if (MauiContext == null)
            {
                return;
            }

            if (cp.IsActive)
            {
                cp.ActiveImageSource.LoadImage(MauiContext, result =>
                {
                    UpdateMarkerOptions(marker, cp, result);
                });
            }
            else
            {
                cp.InactiveImageSource.LoadImage(MauiContext, result =>
                {
                    UpdateMarkerOptions(marker, cp, result);
                });
            }
        }

        void UpdateMarkerOptions(Marker marker, CustomPin cp, IImageSourceServiceResult<Android.Graphics.Drawables.Drawable>? imageSourceServiceResult)
        {
            // Only a bitmap drawable can become a marker icon. Any other or missing result keeps
            // the existing icon, but the marker is still anchored and shown.
            if (imageSourceServiceResult?.Value is Android.Graphics.Drawables.BitmapDrawable drawable)
            {
                marker.SetIcon(Android.Gms.Maps.Model.BitmapDescriptorFactory.FromBitmap(drawable.Bitmap));
            }
            // The pin's anchor is stored as doubles, while the marker takes floats.
            marker.SetAnchor(Convert.ToSingle(cp.Anchor.X), Convert.ToSingle(cp.Anchor.Y));
            marker.Visible = true;
        }

        static Marker AddMarker(GoogleMap map, IMapPin pin, MarkerOptions markerOption)
        {
            var marker = map.AddMarker(markerOption);
            // The marker stays hidden until UpdateMarkerOptions has applied its image, so it does
            // not appear before the image is set.
            marker.Visible = false;
            // Writing the marker id back onto the pin is what links pin and marker for the
            // comparison in MapPins.
            pin.MarkerId = marker.Id;

            return marker;
        }
    }

    /// <summary>
    /// Pairs a marker with the subscription that keeps its icon current, so the two can be released
    /// together.
    /// </summary>
    public class MapMarkerEntity
    {
        public Marker? MapMarker;
        public IDisposable? Disposable;
    }
}
