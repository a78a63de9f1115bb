/*
 * Holds display state for a search input: validity, placeholder, font size, return key type,
 * loading indicator and an optional icon. Setting Glyph also drives ShowIcon, so the icon is shown
 * exactly when a glyph is present. Every other setter only stores its value and notifies when it
 * changes.
 */
using Microsoft.Maui;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Controls.InputForms;

public class SearchViewViewModel : ReactiveObject
{
    [Reactive] 
    private bool _isValid;
    
    public bool IsValid
    {
        get => _isValid;
        set => this.RaiseAndSetIfChanged(ref _isValid, value);
    }
    
    [Reactive]
    private bool _showIcon;

    public bool ShowIcon
    {
        get => _showIcon;
        set => this.RaiseAndSetIfChanged(ref _showIcon, value);
    }

    private string _glyph = null;
    
    public string Glyph
    {
        get => _glyph;
        set
        {
            // ShowIcon is updated before the glyph, so its notification fires first. Setting Glyph
            // to null hides the icon even if Glyph was already null.
            ShowIcon = value != null;
            
            this.RaiseAndSetIfChanged(ref _glyph, value);
        }
    }
    
    [Reactive]
    private bool _showLoadingIndicator;

    public bool ShowLoadingIndicator
    {
        get => _showLoadingIndicator;
        set => this.RaiseAndSetIfChanged(ref _showLoadingIndicator, value);
    }
    
    [Reactive]
    private string _placeHolder;
    
    public string PlaceHolder
    {
        get => _placeHolder;
        set => this.RaiseAndSetIfChanged(ref _placeHolder, value);
    }
    
    [Reactive]
    private double _fontSize;
    
    public double FontSize
    {
        get => _fontSize;
        set => this.RaiseAndSetIfChanged(ref _fontSize, value);
    }

    /// <summary>
    /// Starts valid, with an empty rather than null placeholder, font size 15 and the default
    /// return key.
    /// </summary>
    public SearchViewViewModel()
    {
        IsValid = true;
        PlaceHolder = string.Empty;
        FontSize = 15;
        ReturnType = ReturnType.Default;
    }

    [Reactive] 
    private ReturnType _returnType;
    
    public ReturnType ReturnType
    {
        get => _returnType;
        set => this.RaiseAndSetIfChanged(ref _returnType, value);
    }
}
