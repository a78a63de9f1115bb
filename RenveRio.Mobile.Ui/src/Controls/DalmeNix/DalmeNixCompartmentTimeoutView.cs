/*
 * Builds a prompt view with a translated message and an image above a secondary button. Clicking
 * that button runs the callback the caller passed in. All text comes from the translation service
 * resolved from the given provider, so that service must be registered or construction throws.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.Ui.Controls.Buttons;
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Layouts;
using RenveRio.Mobile.Ui.Resources.Styles;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls.DalmeNix;

public class DalmeNixCompartmentTimeoutView : ContentView
{
    private readonly Action _action;
    private readonly IServiceProvider _serviceProvider;
    private readonly ITranslationService _translationService;

    public DalmeNixCompartmentTimeoutView(IServiceProvider serviceProvider, Action action)
    {
        _serviceProvider = serviceProvider;
        _action = action;

        // GetRequiredService throws InvalidOperationException when no ITranslationService is
        // registered, so the view cannot be built without one.
        _translationService = _serviceProvider.GetRequiredService<ITranslationService>();
        var assemblyName = typeof(DalmeNixCompartmentTimeoutView).Assembly.GetName().Name;

        var cantcloseButton = new SecondaryButton
        {
            Text = _translationService.Translate("DalmeNixCompartmentMgmtCantClose"),
            Margin = new Thickness(0, 8),
            VerticalOptions = LayoutOptions.End
        };

        // Each click goes through CantcloseButton_Clicked to the caller's action, so the caller
        // decides what happens next.
        cantcloseButton.Clicked += CantcloseButton_Clicked;

        // There are two Auto rows: row 0 holds the message and image stack, and row 1 holds the
        // button, which End keeps at the bottom of its own row.
        var grid = new Grid
        {
            RowDefinitions = Rows.Define(Auto, Auto),
            Margin = new Thickness(16),
            Children =
            {
                new VerticalStackLayout
                {
                    Children =
                    {
                        new Label
                        {
                            Text = _translationService.Translate("DalmeNixCompartmentMgmtPleaseClose"),
                            Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                            Margin = new Thickness(0, 0, 0, 16),
                            HorizontalOptions = LayoutOptions.Center,
                        },
                        new Microsoft.Maui.Controls.Image
                        {
                            Source = "closecompartment",
                            HeightRequest = 180
                        }
                    }
                }.Row(0),
                cantcloseButton.Row(1),
            }
        };

        Content = grid;
    }

    private void CantcloseButton_Clicked(object sender, EventArgs e)
    {
        // The view does not close or change state itself. All behaviour after the click belongs to
        // the callback given at construction.
        _action.Invoke();
    }
}
