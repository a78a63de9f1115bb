/*
 * Renders a single bordered icon button with a translated label, whose command binds to
 * OpenPushViewCommand on the view's BindingContext. The details page uses it as the item template
 * of its push banner section.
 */
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details;

namespace RenveRio.Mobile.Ui.Pages.MyConsignments.Details;

public class MyConsignmentDetailsPushBannerView : ContentView
{
    /// <summary>
    /// Provides access to the translation service for converting text keys into localized strings.
    /// </summary>
    private readonly ITranslationService TranslationService;
    
    public MyConsignmentDetailsPushBannerView(IServiceProvider serviceProvider)
    {
        // Resolved before CreateView runs, because building the button's label needs the
        // translation service.
        TranslationService = serviceProvider.GetRequiredService<ITranslationService>();
        Content = CreateView();
    }

    /// <summary>
    /// The command binding names no source, so it resolves against the BindingContext, which
    /// BindableLayout sets to the item the view was generated for.
    /// </summary>
    private Layout CreateView()
    {
        var view = new VerticalStackLayout
        {
            Children =
            {
                new PostIconButton 
                {
                    Text = TranslationService.Translate("MyConsignmentDetailsPushBannerLabel"), 
                    Margin = new Thickness(16,20,16,20),
                    Padding = new Thickness(8, 2),
                    Glyph = "Ê",
                    HasBorder = true
                }.Bind(WidgetButton.CommandProperty, nameof(MyConsignmentDetailsPushBannerViewModel.OpenPushViewCommand))
            }
        };
        
        return view;
    }
}
