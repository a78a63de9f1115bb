/*
 * Abstract step-through view model for a sequence of indicator pages: derived classes supply
 * Pages, render a page in UpdateContent and close in Dismiss. LoadCommand renders the page at
 * Position, and NavigateToNext either advances Position and renders that page or dismisses on the
 * last one.
 */
using System.Reactive;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.Base;

public abstract partial class BaseIndicatorViewModel : BaseViewModel
{
    protected BaseIndicatorViewModel( IServiceProvider serviceProvider ) : base( serviceProvider )
    {
        LoadCommand = CreateCommandFromTask( Load );
    }

    private async Task Load()
    {
        await UpdateContent( GetCurrentConfig() );
    }

    protected virtual async Task NavigateToNext()
    {
        if ( IsLast() )
        {
            await Dismiss();
            return;
        }

        if ( HasNext() )
        {
            // Example: with 3 pages at Position 1, HasNext holds (2 > 1), so Position becomes 2
            // and page 2 is shown; the next call finds IsLast true and dismisses.
            Position++;
            await UpdateContent( Pages.ElementAt( Position ) );
        }
    }

    protected bool IsLast()
    {
        return Pages.Count == Position + 1;
    }

    protected bool HasNext()
    {
        return Pages.Count - 1 > Position;
    }

    protected IBaseIndicatorPageConfiguration GetCurrentConfig()
    {
        return Pages.ElementAt( Position );
    }

    protected abstract IReadOnlyCollection<IBaseIndicatorPageConfiguration> CreateDefaultPages();

    protected abstract Task UpdateContent( IBaseIndicatorPageConfiguration currentPageConfig );

    protected abstract Task Dismiss();

    [Reactive]
    private ReactiveCommand<Unit, Unit> _loadCommand;

    [Reactive]
    private IReadOnlyCollection<IBaseIndicatorPageConfiguration> _pages;

    [Reactive]
    private int _position;
}
