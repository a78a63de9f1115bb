// Stand-in for the The49.Maui.BottomSheet package: a sheet shown over the current page (a dialog above the
// window's pages, not on their navigation or modal stacks, as on a phone).
using Microsoft.Maui.Controls;

namespace The49.Maui.BottomSheet;

/// <summary>
/// A view shown over the current page of the first window. Here it is hosted in a page that is a child of
/// the window's page and listed in <see cref="Sheets"/>, so the pages below get no page events;
/// <see cref="IsCancelable"/> lets the back button close it (<see cref="DismissOrigin.Gesture"/>).
/// </summary>
public class BottomSheet : ContentView
{
    private static readonly List<Page> ShownSheets = [];

    public static readonly BindableProperty IsCancelableProperty = BindableProperty.Create(
        nameof(IsCancelable), typeof(bool), typeof(BottomSheet), true);

    public static readonly BindableProperty HasHandleProperty = BindableProperty.Create(
        nameof(HasHandle), typeof(bool), typeof(BottomSheet), false);

    public static readonly BindableProperty HasBackdropProperty = BindableProperty.Create(
        nameof(HasBackdrop), typeof(bool), typeof(BottomSheet), false);

    public static readonly BindableProperty DetentsProperty = BindableProperty.Create(
        nameof(Detents), typeof(DetentsCollection), typeof(BottomSheet), null,
        defaultValueCreator: _ => new DetentsCollection());

    public static readonly BindableProperty SelectedDetentProperty = BindableProperty.Create(
        nameof(SelectedDetent), typeof(Detent), typeof(BottomSheet), null, BindingMode.TwoWay);

    private SheetPage? _host;

    /// <summary>The pages that hold the shown sheets, the top one last; the screen shows them above the window.</summary>
    public static IReadOnlyList<Page> Sheets => ShownSheets;

    /// <summary>Raised before the sheet is shown.</summary>
    public event EventHandler? Showing;

    /// <summary>Raised once the sheet is shown.</summary>
    public event EventHandler? Shown;

    /// <summary>Raised when the sheet has been closed, with what closed it.</summary>
    public event EventHandler<DismissOrigin>? Dismissed;

    /// <summary>Whether the user may close the sheet.</summary>
    public bool IsCancelable
    {
        get => (bool)GetValue(IsCancelableProperty);
        set => SetValue(IsCancelableProperty, value);
    }

    /// <summary>Whether a drag handle is drawn at the top.</summary>
    public bool HasHandle
    {
        get => (bool)GetValue(HasHandleProperty);
        set => SetValue(HasHandleProperty, value);
    }

    /// <summary>Whether the page behind is dimmed.</summary>
    public bool HasBackdrop
    {
        get => (bool)GetValue(HasBackdropProperty);
        set => SetValue(HasBackdropProperty, value);
    }

    /// <summary>The heights the sheet can rest at.</summary>
    public DetentsCollection Detents
    {
        get => (DetentsCollection)GetValue(DetentsProperty);
        set => SetValue(DetentsProperty, value);
    }

    /// <summary>The detent the sheet rests at; the default (or first) enabled one when shown.</summary>
    public Detent? SelectedDetent
    {
        get => (Detent?)GetValue(SelectedDetentProperty);
        set => SetValue(SelectedDetentProperty, value);
    }

    /// <summary>Shows the sheet over the current page of the first window.</summary>
    public Task ShowAsync(bool animated = true) =>
        ShowAsync(Application.Current?.Windows.FirstOrDefault()
            ?? throw new InvalidOperationException("There is no window to show the sheet in."), animated);

    /// <summary>Shows the sheet over the current page of <paramref name="window"/>.</summary>
    public Task ShowAsync(Window window, bool animated = true)
    {
        if (_host is not null)
        {
            return Task.CompletedTask;
        }

        var page = window.Page ?? throw new InvalidOperationException("The window shows no page.");

        Showing?.Invoke(this, EventArgs.Empty);
        SelectedDetent ??= Detents.FirstOrDefault(d => d.IsEnabled && d.IsDefault)
            ?? Detents.FirstOrDefault(d => d.IsEnabled);

        _host = new SheetPage(this) { Parent = page };
        ShownSheets.Add(_host);
        ((IPageController)_host).SendAppearing();
        if (page.Height > 0 && SelectedDetent is { } detent)
        {
            HeightRequest = detent.GetHeight(this, page.Height);
        }

        Shown?.Invoke(this, EventArgs.Empty);
        return Task.CompletedTask;
    }

    /// <summary>Closes the sheet.</summary>
    public Task DismissAsync(bool animated = true)
    {
        Dismiss(DismissOrigin.Programmatic);
        return Task.CompletedTask;
    }

    private void Dismiss(DismissOrigin origin)
    {
        if (_host is not { } host)
        {
            return;
        }

        _host = null;
        ShownSheets.Remove(host);
        ((IPageController)host).SendDisappearing();
        host.Content = null;
        host.Parent = null;
        Dismissed?.Invoke(this, origin);
    }

    /// <summary>The page that holds a shown sheet.</summary>
    private sealed class SheetPage : ContentPage
    {
        private readonly BottomSheet _sheet;

        public SheetPage(BottomSheet sheet)
        {
            _sheet = sheet;
            sheet.VerticalOptions = LayoutOptions.End;
            Content = sheet;
        }

        protected override bool OnBackButtonPressed()
        {
            if (_sheet.IsCancelable)
            {
                _sheet.Dismiss(DismissOrigin.Gesture);
            }

            return true;
        }
    }
}
