/*
 * Shows a popup body holding one label whose text is looked up through a translation service taken
 * from the service provider. It keeps the view model in a bindable property and exposes it untyped
 * through IViewFor, so ReactiveUI can read and set it.
 */
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls.DamageCase.GoodsExplanation;
using ReactiveUI;

namespace RenveRio.Mobile.Ui.Controls.DamageCase.PopupViews;

public class DamageCaseDocumentFileFormatView : ContentView, IViewFor<DamageCaseDocumentFileFormatViewModel>
{
    public DamageCaseDocumentFileFormatView(IServiceProvider serviceProvider, DamageCaseDocumentFileFormatViewModel viewModel)
    {
        // GetRequiredService throws if ITranslationService is not registered, so the view cannot
        // be built without it.
        var translationService = serviceProvider.GetRequiredService<ITranslationService>();
            
        ViewModel = viewModel;
        PopupBodyText = new Label
        {
            Style = LabelAppStyleSheet.BodyMediumLabelStyle,
            TextColor = Colors.Black
        };
                
        Content = new VerticalStackLayout()
        {
            Margin = new Thickness(20, 0, 20, 20),
            Children =
            {
                new Label
                {
                    Text = translationService.Translate("DamageCaseDocumentFileFormatPopup")
                }
            }
        };
    }       
        
    private Label PopupBodyText { get; set; }
    
    public DamageCaseDocumentFileFormatViewModel ViewModel
    {
        get => (DamageCaseDocumentFileFormatViewModel)GetValue(ViewModelProperty);
        set => SetValue(ViewModelProperty, value);
    }

    /// <summary>
    /// This is the backing store for ViewModel, with a default of null, so the getter returns null
    /// until a view model is assigned.
    /// </summary>
    public static readonly BindableProperty ViewModelProperty =
        BindableProperty.Create("ViewModel", typeof(DamageCaseDocumentFileFormatViewModel),
            typeof(DamageCaseDocumentFileFormatView), null);

    object IViewFor.ViewModel
    {
        get => ViewModel;
        // Casting the untyped value throws InvalidCastException when it is not this view model
        // type, while null passes through.
        set => ViewModel = (DamageCaseDocumentFileFormatViewModel) value;
    }
}
