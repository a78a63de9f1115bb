using System.Runtime.Versioning;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using The49.Maui.BottomSheet;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using Colors = Microsoft.Maui.Graphics.Colors;
using Grid = Microsoft.Maui.Controls.Grid;

namespace RenveRio.Mobile.Ui.Controls.Popups;

/// <summary>
/// Bottom sheet with an optional title, a round close button and a scrollable body whose detents
/// come from the message.
/// </summary>
public class BottomSheetPage : BottomSheet
{
    private readonly ITranslationService _translationService;
    private readonly IBottomSheetService _bottomSheetService;

    /// <summary>
    /// Shape animations are turned off just before the sheet shows, so its corner radius is not
    /// animated on open.
    /// </summary>
#if __ANDROID__
    [SupportedOSPlatform("android28.0")]
    void HandleCornerRadius() => Controller.Behavior.DisableShapeAnimations();
#else
    void HandleCornerRadius() { } // only Android's sheet animates its shape
#endif

    /// <summary>
    /// Re-measures once shown so the sheet height matches content laid out after showing.
    /// </summary>
    void HandleShown() => InvalidateMeasure();

    [SupportedOSPlatform("ios15.0")]
    [SupportedOSPlatform("android28.0")]
    public BottomSheetPage(IServiceProvider serviceProvider, View view, BottomSheetMessage message)
    {
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        _bottomSheetService = serviceProvider.GetRequiredService<IBottomSheetService>();
        // The sheet re-measures whenever the hosted view resizes, keeping content-sized detents in
        // step with the view.
        view.SizeChanged += View_SizeChanged;
        
        Showing += OnPageShowing;
        Shown += OnPageShown;

        Content = new Grid
        {
            RowDefinitions = Rows.Define(Auto, Star),
            Children =
            {
                new SemanticOrderView
                {
                    // The title and the close button share a row, and the title takes the
                    // remaining width.
                    Content = new Grid
                    {
                        Padding = new Thickness(16, 20, 16, 0),
                        ColumnDefinitions = Columns.Define(Star, Auto),
                        RowDefinitions = Rows.Define(Auto),
                        ColumnSpacing = 16,
                        Children =
                        {
                            new Label
                            {
                                // The title is always created and only hidden by ShowPageTitle, so
                                // it stays in the semantic order.
                                Text = message.PageTitle,
                                Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                                VerticalOptions = LayoutOptions.Center,
                                Margin = 0,
                                IsVisible = message.ShowPageTitle,
                            }.Column(0).Assign(out Label semanticTitleLabel),
                                
                            new Border
                            {
                                IsVisible = message.IsCancelable,
                                Padding = new Thickness(4),
                                StrokeShape = new Ellipse(),
                                VerticalOptions = LayoutOptions.Center,
                                Content = new PostIcon
                                {
                                    Glyph = "G",
                                    GlyphSize = 35,
                                    VerticalOptions = LayoutOptions.Center,
                                    HorizontalOptions = LayoutOptions.Center,
                                }
                            }
                            .AppThemeColorBinding(BackgroundColorProperty, AppColors.DarkGrey, AppColors.LightGreyDM)
                            .TapGesture(async () => await ClosePopup())
                            .SemanticDescription(_translationService.Translate("Close"))
                            .SetAccessibilityIsButton(true)
                            .Column(1).Assign(out Border semanticCloseButton),
                        }
                    },
                    ViewOrder = [semanticTitleLabel, semanticCloseButton],

                }.Row(0),
                
                new ScrollView
                {
                    VerticalOptions = message.Detent == DetentDefinition.Content ? LayoutOptions.Start : LayoutOptions.Fill,
                    Content = view,
                }.Row(1),
            }
        };

        // Detents, cancelability, handle and backdrop are all taken from the message, which is the
        // only source of sheet behaviour.
        Detents = GetDetents(message.Detent);
        IsCancelable = message.IsCancelable;
        HasHandle = message.HasHandle;
        HasBackdrop = message.HasBackdrop;

        // The sheet background is white in light theme and dark grey in dark theme.
        this.AppThemeColorBinding(BackgroundColorProperty, AppColors.White, AppColors.DarkGreyDM);
    }

    private void View_SizeChanged(object sender, EventArgs e)
    {
        this.InvalidateMeasure();
    }

    private async Task ClosePopup()
    {
        await _bottomSheetService.CloseBottomSheet();
    }

    private void OnPageShowing(object sender, EventArgs e) => HandleCornerRadius();

    private void OnPageShown(object sender, EventArgs e) => HandleShown();

    /// <summary>
    /// Height gives two stops, fullscreen and 35% of the screen. Content sizes to the view. Any
    /// other value falls back to fullscreen.
    /// </summary>
    private static DetentsCollection GetDetents(DetentDefinition detent) =>
        detent switch
        {
            DetentDefinition.Height =>
            [
                new FixedFullscreenDetent(),
                new FixedRatioDetent()
                {
                    IsEnabled = true,
                    Ratio = 0.35f
                }
            ],
            
            DetentDefinition.Content => [new FixedContentDetent()],
            
            DetentDefinition.FullScreen => [new FixedFullscreenDetent()],

            _ => [new FixedFullscreenDetent()],
        };
}
