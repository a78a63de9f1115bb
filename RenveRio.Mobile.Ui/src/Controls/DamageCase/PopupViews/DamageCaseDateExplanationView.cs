/*
 * Shows a padded popup body with one label bound by name to the view model's ExplanationText, and
 * starts the view model's LoadCommand as soon as the view is built so that text can be filled in.
 */
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls.DamageCase;
using ReactiveUI;
using ReactiveUI.Maui;

namespace RenveRio.Mobile.Ui.Controls.DamageCase.PopupViews;

public class DamageCaseDateExplanationView : ReactiveContentView<DamageCaseDateExplanationViewModel>
{
    public DamageCaseDateExplanationView(DamageCaseDateExplanationViewModel viewModel)
    {
        ViewModel = viewModel;
    
        Content = new VerticalStackLayout()
        {
            Padding = new Thickness(20, 0, 20, 20),
            Children =
            {
                new Label()
                {
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                    Margin = new Thickness(0,10,0,0)
                }.Bind(Label.TextProperty,
                    nameof(DamageCaseDateExplanationViewModel.ExplanationText))
            }
        };
        // This runs only when a view model was passed in, and the Subscribe call is what makes the
        // command execute; its result is ignored.
        ViewModel?.LoadCommand.Execute().Subscribe();
        
    }
}
