/*
 * Builds a popup body with example photos for a damage case. It shows a translated description
 * followed by images chosen by the view model's mailpiece type: Parcel gets two images and every
 * other type gets one letter image. The view model sits in a bindable property exposed through
 * IViewFor. The layout is built only in the constructor, so assigning ViewModel later does not
 * swap the images.
 */
using Microsoft.Maui.Controls.Xaml;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.ViewModel.Controls.DamageCase.GoodsExplanation;
using ReactiveUI.Maui;
using ReactiveUI;
using System.Reactive.Disposables;
using System;
using Microsoft.Extensions.DependencyInjection;
using static RenveRio.Mobile.Ui.Resources.Styles.StyleSheets.LabelAppStyleSheet;

namespace RenveRio.Mobile.Ui.Controls.DamageCase.PopupViews;

public class DamageCaseImageExampleView: ContentView,
   IViewFor<DamageCaseImageExampleViewModel>
{
    private readonly ITranslationService _translationService;

    public DamageCaseImageExampleViewModel ViewModel
    {
        get => (DamageCaseImageExampleViewModel)GetValue(ViewModelProperty);
        set => SetValue(ViewModelProperty, value);
    }

    object? IViewFor.ViewModel
    {
        get => ViewModel;
        set => ViewModel = (DamageCaseImageExampleViewModel)value;
    }

    public static readonly BindableProperty ViewModelProperty =
        BindableProperty.Create(nameof(ViewModel), typeof(DamageCaseImageExampleViewModel), typeof(DamageCaseImageExampleView), null, BindingMode.OneWay);

    public DamageCaseImageExampleView(IServiceProvider serviceProvider,DamageCaseImageExampleViewModel viewModel)
    {
        ViewModel = viewModel;
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();

        // The description label goes in first, so the images added below always follow it in the
        // stack.
        VerticalStackLayout mainContent = new VerticalStackLayout()
        {          
            Padding = new Thickness(20, 0, 20, 20),
            Children =
                    {
                        new Label
                        {
                            Style = BodyMediumLabelStyle,
                            Text = _translationService.Translate("DamageCaseDocumentExampleImageDescription"),
                            Margin = new Thickness(0,10,0,0)
                        }
                    }
        };

        // This reads the constructor argument, not the ViewModel property. A null view model is
        // stored first and then throws NullReferenceException here.
        if(viewModel.MailpieceType == MailpieceType.Parcel)
        {
            // For Parcel, two images are added in order, one then two, each with a 4-unit bottom
            // margin.
            mainContent.Children.Add(new Image
            {
                Margin = new Thickness(0, 8, 0, 4),
                Source = "damagecase_imageexample_parcelone"
            });
            mainContent.Children.Add(new Image
            {
                Margin = new Thickness(0, 8, 0, 4),
                Source = "damagecase_imageexample_parceltwo"
            });
        }
        else
        {
            // Any value other than Parcel lands here and gets a single image with an 8-unit bottom
            // margin.
            mainContent.Children.Add(new Image
            {
                Margin = new Thickness(0, 8, 0, 8),
                Source = "damagecase_imageexample_letter"
            });
        }

        Content = mainContent;
    }
}
