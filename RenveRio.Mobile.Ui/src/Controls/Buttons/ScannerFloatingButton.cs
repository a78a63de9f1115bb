/*
 * Draws a round yellow floating button pinned to the bottom-right corner, showing an icon above a
 * short translated caption. Tapping it runs ClickCommand, if one is set, with a null parameter.
 * Caption and accessibility description come from ITranslationService when the control is built.
 * ReloadLanguage fetches them again, so callers must invoke it after the app language changes. The
 * control's visibility follows its own generated IsVisible property, which the constructor sets to
 * true.
 */
using System.Windows.Input;
using CommunityToolkit.Maui.Markup;
using Maui.BindableProperty.Generator.Core;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using Shapes = Microsoft.Maui.Controls.Shapes;

namespace RenveRio.Mobile.Ui.Controls.Buttons;

public partial class ScannerFloatingButton : ContentView
{
    /// <summary>
    /// Generated ClickCommand; left null, a tap does nothing.
    /// </summary>
    [AutoBindable(DefaultBindingMode = nameof(BindingMode.TwoWay))]
    private readonly ICommand _clickCommand;
    [AutoBindable(DefaultValue = "false", DefaultBindingMode = nameof(BindingMode.TwoWay))]
    private readonly bool _isVisible;
    private readonly ITranslationService _translationService;
    private readonly Label _textlabel;

    /// <summary>
    /// GetRequiredService throws if the translation service is not registered, so a working
    /// provider is required.
    /// </summary>
    public ScannerFloatingButton(IServiceProvider serviceProvider)
    {
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();

        this.Bind(VisualElement.IsVisibleProperty, nameof(IsVisible), source: this);
        
        VerticalOptions = LayoutOptions.End;
        HorizontalOptions = LayoutOptions.End;
        // Overrides the false default so the button starts shown.
        IsVisible = true;

        // Kept in a field so ReloadLanguage can replace the text. Auto-scaling is off so the
        // 12-point caption stays inside the 72-unit circle.
        _textlabel = new Label
                     {
                         TextColor = AppColors.Black,
                         FontFamily = StyleConstants.LabelFontFamily,
                         FontSize = 12,
                         FontAutoScalingEnabled = false,
                         HorizontalOptions = LayoutOptions.Center,
                         Text = _translationService.Translate("ListScannerFloatingButtonText")
                     };

        // A corner radius of 36, half of 72, turns the square into a circle. The 16-unit right and
        // bottom margins hold it off the screen edges. Tap, button role and description are all
        // attached to this border.
        var border = new Border
                     {
                         HeightRequest = 72,
                         WidthRequest = 72,
                         StrokeShape = new Shapes.RoundRectangle
                                       {
                                           CornerRadius = new CornerRadius(36)
                                       },
                         StrokeThickness = 0,
                         Margin = new Thickness(0, 0, 16, 16),
                         Shadow = new Shadow
                                  {
                                      Opacity = 0.3f,
                                      Radius = 2,
                                      Offset = new Point(2, 2)
                                  },
                         Content = new Grid
                                   {
                                       BackgroundColor = AppColors.PostYellow,
                                       Children =
                                       {
                                           new VerticalStackLayout
                                           {
                                               // Zero spacing keeps icon and caption tight and
                                               // centred as one block.
                                               VerticalOptions = LayoutOptions.Center,
                                               HorizontalOptions = LayoutOptions.Center,
                                               Spacing = 0,
                                               Children =
                                               {
                                                   new PostIcon
                                                   {
                                                       // Black in both themes keeps the icon readable on
                                                       // the yellow fill.
                                                       Glyph = "~",
                                                       GlyphSize = 32,
                                                       GlyphColor = AppColors.Black,
                                                       GlyphColorDark = AppColors.Black
                                                   },
                                                   _textlabel
                                               }
                                           }
                                       }
                                   }
                     }.TapGesture(() => ClickCommand?.Execute(null))
                      .SetAccessibilityIsButton(true)
                      .SemanticDescription(_translationService.Translate("ListScannerFloatingButton"));
        
        // ReloadLanguage resets the description through Content, which is this border.
        Content = border;
    }

    /// <summary>
    /// Uses the same two keys as the constructor, replacing caption and description in place
    /// without rebuilding the view.
    /// </summary>
    public void ReloadLanguage()
    {
        _textlabel.Text = _translationService.Translate("ListScannerFloatingButtonText");
        Content.SemanticDescription(_translationService.Translate("ListScannerFloatingButton"));
    }
}
