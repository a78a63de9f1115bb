/*
 * Holds the state of one tab as a bindable object: its title, selection flag, content view,
 * position among the tabs and layout options for that content. Every setter stores the value and
 * then raises PropertyChanged under the property's name, so bindings on a TabItem follow each
 * change.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Ui.Pages;

namespace RenveRio.Mobile.Ui.Controls;

public class TabItem : BindableObject
{
    private bool _isSelected;

    public bool IsSelected
    {
        get => _isSelected;
        // No equality check is made, so setting IsSelected to its current value still raises
        // PropertyChanged.
        set
        {
            _isSelected = value;
            OnPropertyChanged(nameof(IsSelected));
        }
    }

    private string title;

    public string Title
    {
        get => title;
        set
        {
            title = value;
            OnPropertyChanged(nameof(Title));
        }
    }

    private EventableView eventableView;

    public EventableView EventableView
    {
        get => eventableView;
        set
        {
            eventableView = value;
            OnPropertyChanged(nameof(EventableView));
        }
    }

    private int itemIndex;

    /// <summary>
    /// Stored as given with no check against ItemCount, so an index of 3 with a count of 2, or a
    /// negative index, is kept and announced.
    /// </summary>
    public int ItemIndex
    {
        get => itemIndex;
        set
        {
            itemIndex = value;
            OnPropertyChanged(nameof(ItemIndex));
        }
    }

    private int itemCount;

    public int ItemCount
    {
        get => itemCount;
        set
        {
            itemCount = value;
            OnPropertyChanged(nameof(ItemCount));
        }
    }

    /// <summary>
    /// Layout of the tab's content view in the tab bar's content area; fills it unless set.
    /// </summary>
    private LayoutOptions verticalOptions = LayoutOptions.Fill;

    public LayoutOptions VerticalOptions
    {
        get => verticalOptions;
        set
        {
            verticalOptions = value;
            OnPropertyChanged(nameof(VerticalOptions));
        }
    }

    private LayoutOptions horizontalOptions = LayoutOptions.Fill;

    public LayoutOptions HorizontalOptions
    {
        get => horizontalOptions;
        set
        {
            horizontalOptions = value;
            OnPropertyChanged(nameof(HorizontalOptions));
        }
    }

    /// <summary>
    /// Leaves every field at its initializer: Title and EventableView null, ItemIndex and ItemCount
    /// zero, IsSelected false, both layout options Fill.
    /// </summary>
    public TabItem()
    {
    }
}
