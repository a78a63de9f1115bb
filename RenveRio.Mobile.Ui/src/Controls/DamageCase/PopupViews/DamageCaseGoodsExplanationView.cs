/*
 * Shows a popup body with one label whose text follows the Text property of the given
 * goods-explanation view model through a ReactiveUI one-way binding. The view model is kept in a
 * bindable property and exposed through IViewFor.
 */
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls.DamageCase.GoodsExplanation;
using ReactiveUI;

namespace RenveRio.Mobile.Ui.Controls.DamageCase.PopupViews;

public class DamageCaseGoodsExplanationView : ContentView, IViewFor<BaseDamageCaseGoodsExplanationViewModel>
{
    public DamageCaseGoodsExplanationView(BaseDamageCaseGoodsExplanationViewModel viewModel)
    {
        ViewModel = viewModel;
            
        PopupBodyText = new Label
        {
            Style = LabelAppStyleSheet.LabelMediumLabelStyle
        };
                
        Content = new VerticalStackLayout()
        {
            Margin = new Thickness(20, 0, 20, 20),
            Children =
            {
                PopupBodyText,
            }
        };
        
        // The binding is made after Content is set, so PopupBodyText already exists when the first
        // value is pushed. Later changes to vm.Text, or to ViewModel itself, update the label.
        this.OneWayBind(this.ViewModel, vm => vm.Text, v => v.PopupBodyText.Text);
    }
        
    private Label PopupBodyText { get; set; }
    
    public BaseDamageCaseGoodsExplanationViewModel ViewModel
    {
        get => (BaseDamageCaseGoodsExplanationViewModel)GetValue(ViewModelProperty);
        set => SetValue(ViewModelProperty, value);
    }

    public static readonly BindableProperty ViewModelProperty =
        BindableProperty.Create("ViewModel", typeof(BaseDamageCaseGoodsExplanationViewModel),
            typeof(DamageCaseGoodsExplanationView), null);

    object IViewFor.ViewModel
    {
        get => ViewModel;
        set => ViewModel = (BaseDamageCaseGoodsExplanationViewModel) value;
    }
}
