/*
 * Backs the damage-case confirmation page, whose only command navigates back to the root page. The
 * constructor also clears NavigationButtonGlyph.
 */
using System.Reactive;
using System.Reactive.Disposables;
using RenveRio.Mobile.ViewModel.Pages.DamageCase.Base;
using CommunityToolkit.Mvvm.Input;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.DamageCase;

public partial class DamageCaseConfirmationViewModel
    : BaseDamageCaseViewModel
{
    #region ---Commands---

    [Reactive]
    private ReactiveCommand<Unit, Unit> _openHomeCommand;

    #endregion

    #region --Constructor---

    public DamageCaseConfirmationViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // Errors from navigation go to HandleExceptionAsync, as on the other damage-case pages.
        OpenHomeCommand = ReactiveCommand.CreateFromTask(OpenHome).DisposeWith(SubscriptionDisposables);
        OpenHomeCommand.ThrownExceptions.Subscribe(async void (ex) => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        
        NavigationButtonGlyph = null;
    }
    #endregion

    #region ---Methods---
    
    private async Task OpenHome()
    {
        await NavigateToRoot(true);
    }

    #endregion
}
