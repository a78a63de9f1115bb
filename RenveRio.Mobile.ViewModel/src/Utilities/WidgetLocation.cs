/*
 * Holds the display state of one location card as bindable properties, each raising a change
 * notification only when its value changes, next to plain properties for the location and two
 * command and parameter pairs.
 */
using System.Windows.Input;
using CommunityToolkit.Maui.Core.Extensions;
using RenveRio.Mobile.Business.Models.Location;
using ReactiveUI;
using Location = RenveRio.Mobile.Business.Models.Location.Location;
using Post.Mobile.CommunityToolkit.Attributes;

namespace RenveRio.Mobile.ViewModel.Utilities;

public class WidgetLocation : ReactiveUI.ReactiveObject
{
    [Reactive]
    private string _title;
    [Reactive]
    private string _locationName;
    [Reactive]
    private string _street;
    [Reactive]
    private string _zipAndCity;
    [Reactive]
    private bool _isClosed;
    /// <summary>
    /// IsServiced starts as true, while the other flags start false and the strings start null
    /// until assigned.
    /// </summary>
    [Reactive]
    private bool _isServiced = true;
    [Reactive]
    private string _opening;
    [Reactive]
    private string _openingAccessible;
    [Reactive]
    private string _distance;
    [Reactive]
    private string _distanceAccessible;
    [Reactive]
    private string _glyph;
    [Reactive]
    private bool _isGeoLocationAvailable;
    [Reactive]
    private string _buttonText;
    [Reactive]
    private string _buttonGlyph;
    [Reactive]
    private string _message;

    /// <summary>
    /// These auto-properties raise no change notification, so a binding reads them once and misses
    /// later reassignments; set them before the object is bound.
    /// </summary>
    public Location Location { get; set; }
    /// <summary>
    /// ButtonCommand pairs with ButtonCommandParameter and Command with CommandParameter; nothing
    /// here ties either parameter to Location, so each is set separately.
    /// </summary>
    public ICommand ButtonCommand { get; set; }
    public Location ButtonCommandParameter { get; set; }
    public ICommand Command { get; set; }
    public Location CommandParameter { get; set; }
    /// <summary>
    /// RaiseAndSetIfChanged compares the value with the backing field and raises PropertyChanged
    /// only when they differ, so setting the same title twice notifies once.
    /// </summary>
    public string Title { get => _title; set => this.RaiseAndSetIfChanged(ref _title, value); }
    public string LocationName { get => _locationName; set => this.RaiseAndSetIfChanged(ref _locationName, value); }
    public string Street { get => _street; set => this.RaiseAndSetIfChanged(ref _street, value); }
    public string ZipAndCity { get => _zipAndCity; set => this.RaiseAndSetIfChanged(ref _zipAndCity, value); }
    public bool IsClosed { get => _isClosed; set => this.RaiseAndSetIfChanged(ref _isClosed, value); }
    public bool IsServiced { get => _isServiced; set => this.RaiseAndSetIfChanged(ref _isServiced, value); }
    /// <summary>
    /// Opening and Distance each have an Accessible counterpart stored in its own field; updating
    /// one leaves the other unchanged.
    /// </summary>
    public string Opening { get => _opening; set => this.RaiseAndSetIfChanged(ref _opening, value); }
    public string OpeningAccessible { get => _openingAccessible; set => this.RaiseAndSetIfChanged(ref _openingAccessible, value); }
    public string Distance { get => _distance; set => this.RaiseAndSetIfChanged(ref _distance, value); }
    public string DistanceAccessible { get => _distanceAccessible; set => this.RaiseAndSetIfChanged(ref _distanceAccessible, value); }
    public string Glyph { get => _glyph; set => this.RaiseAndSetIfChanged(ref _glyph, value); }
    public bool IsGeoLocationAvailable { get => _isGeoLocationAvailable; set => this.RaiseAndSetIfChanged(ref _isGeoLocationAvailable, value); }
    public string ButtonText { get => _buttonText; set => this.RaiseAndSetIfChanged(ref _buttonText, value); }
    public string ButtonGlyph { get => _buttonGlyph; set => this.RaiseAndSetIfChanged(ref _buttonGlyph, value); }
    public string Message { get => _message; set => this.RaiseAndSetIfChanged(ref _message, value); }
}
