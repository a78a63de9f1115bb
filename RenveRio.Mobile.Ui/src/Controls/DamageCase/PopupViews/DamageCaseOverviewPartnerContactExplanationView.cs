/*
 * Builds a popup body with a single translated label that explains partner contact on the damage
 * case overview. The view model lives in a bindable property and is exposed through ReactiveUI's
 * IViewFor. The label text is fetched once during construction.
 */
using Microsoft.Maui.Controls.Xaml;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.DamageCase;
using ReactiveUI.Maui;
using ReactiveUI;
using System.Reactive.Disposables;
using System;
using Microsoft.Extensions.DependencyInjection;
using static RenveRio.Mobile.Ui.Resources.Styles.StyleSheets.LabelAppStyleSheet;

namespace RenveRio.Mobile.Ui.Controls.DamageCase.PopupViews;

public class DamageCaseOverviewPartnerContactExplanationView: ContentView,
    IViewFor<DamageCaseOverviewPartnerContactExplanationViewModel>
{
    public DamageCaseOverviewPartnerContactExplanationViewModel ViewModel
    {
        get => (DamageCaseOverviewPartnerContactExplanationViewModel)GetValue(ViewModelProperty);
        set => SetValue(ViewModelProperty, value);
    }

    /// <summary>
    /// The setter casts directly, so a view model of another type throws InvalidCastException,
    /// while null is accepted.
    /// </summary>
    object? IViewFor.ViewModel
    {
        get => ViewModel;
        set => ViewModel = (DamageCaseOverviewPartnerContactExplanationViewModel)value;
    }

    public static readonly BindableProperty ViewModelProperty =
        BindableProperty.Create(nameof(ViewModel), typeof(DamageCaseOverviewPartnerContactExplanationViewModel), typeof(DamageCaseOverviewPartnerContactExplanationView), null, BindingMode.OneWay);

    public DamageCaseOverviewPartnerContactExplanationView(IServiceProvider serviceProvider,DamageCaseOverviewPartnerContactExplanationViewModel viewModel) 
    {
        // The service is kept only as a local because its one use is while Content is built here.
        var translationService = serviceProvider.GetRequiredService<ITranslationService>();

        ViewModel = viewModel;
        // The stack uses Margin rather than Padding, which offsets it 20 units on the left, right
        // and bottom inside its container.
        Content =
            new VerticalStackLayout
            {
                Margin = new Thickness(20, 0, 20, 20),
                Children =
                {
                    new Label
                    {
                        Style = LabelMediumLabelStyle,
                        Text =  translationService.Translate("DamageCaseOverviewPartnerContactInfoPopupDescription")
                    }
                }
            };
    }
}
