/*
 * Builds the body of a damage case help popup. It stacks a title, an example caption and a
 * domestic shipment label image, centred vertically. The view model is held in a bindable property
 * and exposed through ReactiveUI's IViewFor. Texts come from ITranslationService and are
 * translated once in the constructor, so they keep the language active at that moment.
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
using CommunityToolkit.Maui.Markup;

namespace RenveRio.Mobile.Ui.Controls.DamageCase.PopupViews;

public class DamageCaseHelpIdentifyView: ContentView,
    IViewFor<DamageCaseHelpIdentifyViewModel>
{
    private readonly ITranslationService _translationService;

    public DamageCaseHelpIdentifyViewModel ViewModel
    {
        get => (DamageCaseHelpIdentifyViewModel)GetValue(ViewModelProperty);
        set => SetValue(ViewModelProperty, value);
    }

    /// <summary>
    /// The non-generic IViewFor entry point casts directly. A value of another type throws
    /// InvalidCastException, while null passes through to the bindable property.
    /// </summary>
    object? IViewFor.ViewModel
    {
        get => ViewModel;
        set => ViewModel = (DamageCaseHelpIdentifyViewModel)value;
    }

    public static readonly BindableProperty ViewModelProperty =
        BindableProperty.Create(nameof(ViewModel), typeof(DamageCaseHelpIdentifyViewModel), typeof(DamageCaseHelpIdentifyView), null, BindingMode.OneWay);

    /// <summary>
    /// GetRequiredService throws InvalidOperationException when ITranslationService is not
    /// registered, so a missing registration fails here before any content exists.
    /// </summary>
    public DamageCaseHelpIdentifyView(IServiceProvider serviceProvider,DamageCaseHelpIdentifyViewModel viewModel)
    {
        ViewModel = viewModel;
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();

        Content =
            new VerticalStackLayout()
            {
                VerticalOptions = LayoutOptions.Center,
                Padding = new Thickness(20, 0, 20, 20),
                Children =
                {
                    new Label
                    {
                        Style = LabelLargeLabelStyle,
                        Text = _translationService.Translate("DamageCaseHelpIdentifyTitle")
                    },
                    new Label
                    {
                        Style = LabelMediumLabelStyle,
                        Text = _translationService.Translate("DamageCaseHelpIdentifyTitleInlandExample"),
                        Margin = new Thickness(0,10,0,0)
                    }
                    .AutomationIsInAccessibleTree(false),
                    new Image
                    {
                        Margin = new Thickness(0,8,0,8),
                        Source = "damagecase_exampleshipmentlabel_domestic.png"
                    }
                }
            };
    }
}
