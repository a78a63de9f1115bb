/*
 * Shows the goods step of a damage case as three goods sections (damaged, missing, undamaged),
 * each built from a section view model taken from the page view model. The constructor resolves
 * the view model, starts loading, creates the sections and only then builds the layout and
 * bindings. Loading and layout therefore find the sections already in place. While IsBusy is set,
 * a spinner replaces the sections and the sticky next button. Currency picks from any section are
 * pushed to all three, and each IsComplete change recomputes whether the next button is enabled.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Pages.DamageCase.Base;
using RenveRio.Mobile.Ui.Pages.DamageCase.Goods;
using RenveRio.Mobile.ViewModel.Pages.DamageCase;
using ReactiveUI;
using ReactiveUI.Maui;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using Label = Microsoft.Maui.Controls.Label;

namespace RenveRio.Mobile.Ui.Pages.DamageCase;

public class DamageCaseGoodsPage : BaseDamageCasePage<DamageCaseGoodsViewModel>
{
    /// <summary>
    /// Set only while ChangeCurrency is spreading a currency, so that change notifications raised
    /// during it return at once instead of recursing.
    /// </summary>
    private bool _isCurrencyChangeing;

    /// <summary>
    /// The null-forgiving initializers hold only because the constructor assigns all three views
    /// before SetupLayout and SetupBindings read them.
    /// </summary>
    private DamageCaseGoodsSectionView DamageView { get; set; } = null!;
    private DamageCaseGoodsSectionView MissingView { get; set; } = null!;
    private DamageCaseGoodsSectionView UndamagedView { get; set; } = null!;

    public DamageCaseGoodsPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // Resolved before the section views are created, because each view is constructed from one
        // of this view model's section view models.
        ViewModel = serviceProvider.GetRequiredService<DamageCaseGoodsViewModel>();
        // Execute only yields an observable, so the empty Subscribe is what makes the load run;
        // the subscription is disposed together with the page's other subscriptions.
        ViewModel.LoadCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);

        DamageView = new DamageCaseGoodsSectionView(serviceProvider, ViewModel.DamagedSectionViewModel);
        MissingView = new DamageCaseGoodsSectionView(serviceProvider, ViewModel.MissingSectionViewModel);
        UndamagedView = new DamageCaseGoodsSectionView(serviceProvider, ViewModel.UndamagedSectionViewModel);

        // The views must exist before this call, because the layout adds them by reference.
        SetupLayout();
        SetupBindings();
    }

    private void SetupLayout()
    {
        Title = TranslationService.Translate("DamageCaseGoodsPageTitle");

        Content = new Grid
        {
            RowDefinitions = Rows.Define(Star, Auto),
            RowSpacing = 0,
            Children =
            {
                new PostScrollView
                {
                    Content = new Grid
                    {
                        Children =
                        {
                            new WaitSpinner(imageSize: 150f, containerSize: 40f)
                            {
                                // The spinner always runs; only its IsBusy-bound visibility
                                // decides whether it is seen.
                                IsRunning = true,
                            }.Bind(IsVisibleProperty, nameof(ViewModel.IsBusy)),
                            new Grid
                            {
                                RowDefinitions = Rows.Define(Star, Auto),
                                Children =
                                {
                                    new VerticalStackLayout
                                    {
                                        Spacing = 8,
                                        Children =
                                        {
                                            DamageView,
                                            MissingView,
                                            UndamagedView
                                        }
                                    },
                                }
                            }.Bind(IsVisibleProperty, nameof(ViewModel.IsBusy), converter: new InvertedBoolConverter())
                        }
                    }
                }.Row(0),
                new StickyButtonView()
                {
                    Content = new VerticalStackLayout()
                    {
                        Children =
                        {
                            new LoadingIndicatorOnButton
                            {
                                // IsNextButtonEnabled is bound both on the inner button and on the
                                // wrapper, so both report the same enabled state.
                                Button = new PrimaryButton(ServiceProvider)
                                    .Bind(PrimaryButton.IsEnabledProperty, nameof(ViewModel.IsNextButtonEnabled)),
                                VerticalOptions = LayoutOptions.End,
                                IndicatorAlignment = LayoutOptions.Start,
                                Text = TranslationService.Translate("DamageCaseWizardNextPage"),
                            }.Bind(IsEnabledProperty, nameof(ViewModel.IsNextButtonEnabled))
                             .Bind(LoadingIndicatorOnButton.OnTapCommandProperty, nameof(ViewModel.SaveAndNextPageCommand))
                             .Bind(LoadingIndicatorOnButton.IsLoadingProperty, nameof(ViewModel.IsSaving)),
                        }
                    }
                }.Row(1).Bind(IsVisibleProperty, nameof(ViewModel.IsBusy), converter: new InvertedBoolConverter())
            }
        };
    }

    private void SetupBindings()
    {
        // Section visibility follows the package flags one way only; the view never writes them
        // back.
        this.OneWayBind(ViewModel, vm => vm.IsPackageDamaged, v => v.DamageView.IsVisible);
        this.OneWayBind(ViewModel, vm => vm.IsPackageMissing, v => v.MissingView.IsVisible);
        this.OneWayBind(ViewModel, vm => vm.IsPackageDamaged, v => v.UndamagedView.IsVisible);

        // WhenAnyValue also emits the current value on subscription, so each section triggers
        // ChangeCurrency once during setup.
        this.WhenAnyValue(x => x.DamageView.ViewModel.CurrencyPicker.EnumValue)
            .Subscribe(_ => ChangeCurrency(DamageView))
            .DisposeWith(SubscriptionDisposables);
        this.WhenAnyValue(x => x.DamageView.ViewModel.IsComplete)
            .Subscribe(_ => ToggleNextButton())
            .DisposeWith(SubscriptionDisposables);

        this.WhenAnyValue(x => x.MissingView.ViewModel.CurrencyPicker.EnumValue)
            .Subscribe(_ => ChangeCurrency(MissingView))
            .DisposeWith(SubscriptionDisposables);
        this.WhenAnyValue(x => x.MissingView.ViewModel.IsComplete)
            .Subscribe(_ => ToggleNextButton())
            .DisposeWith(SubscriptionDisposables);

        this.WhenAnyValue(x => x.UndamagedView.ViewModel.CurrencyPicker.EnumValue)
            .Subscribe(_ => ChangeCurrency(UndamagedView))
            .DisposeWith(SubscriptionDisposables);
        this.WhenAnyValue(x => x.UndamagedView.ViewModel.IsComplete)
            .Subscribe(_ => ToggleNextButton())
            .DisposeWith(SubscriptionDisposables);
    }

    /// <summary>
    /// Applies the currency picked in one section to all three sections, including the one it came
    /// from.
    /// </summary>
    private void ChangeCurrency(DamageCaseGoodsSectionView? goodsView)
    {
        if (_isCurrencyChangeing || goodsView == null)
        {
            return;
        }

        _isCurrencyChangeing = true;

        // A section that is still loading does not spread its currency, so values set while
        // loading are not pushed to the other sections.
        if (goodsView.ViewModel?.CurrencyPicker != null 
            && goodsView.ViewModel.IsLoading is false)
        {
            DamageView?.ViewModel?.ChangeCurrency(goodsView.ViewModel.CurrencyPicker.EnumValue);
            MissingView?.ViewModel?.ChangeCurrency(goodsView.ViewModel.CurrencyPicker.EnumValue);
            UndamagedView?.ViewModel?.ChangeCurrency(goodsView.ViewModel.CurrencyPicker.EnumValue);
        }
        
        // The flag is cleared only after all three sections were called. Any nested notification
        // raised in between has already returned early.
        _isCurrencyChangeing = false;
    }

    /// <summary>
    /// Recomputes the page's next button state from the package flags and the sections' completion.
    /// </summary>
    private void ToggleNextButton()
    {
        if (ViewModel == null)
        {
            return;
        }

        // Each term passes when its flag is off or the section reports complete. With IsComplete
        // null, for example because the view model is missing, `is not false` counts as complete.
        // Example: with the package missing but not damaged and the missing section incomplete,
        // the middle term is false, so the button is disabled.
        ViewModel.IsNextButtonEnabled =
            (!ViewModel.IsPackageDamaged || DamageView?.ViewModel?.IsComplete is not false)
            && (!ViewModel.IsPackageMissing || MissingView?.ViewModel?.IsComplete is not false)
            && (!ViewModel.IsPackageDamaged || UndamagedView?.ViewModel?.IsComplete is not false);
    }
}
