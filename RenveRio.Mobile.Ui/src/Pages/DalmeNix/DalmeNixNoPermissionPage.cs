/*
 * Shows a page asking the user to activate Bluetooth: an icon, a title and a description inside a
 * scroll view, with a cancel button held at the bottom. The constructor builds the view model from
 * the supplied message and starts its load command before setting the title and layout. Both the
 * cancel button and the hardware back button run the view model's CancelCommand; the back button
 * then also falls through to the default back handling.
 */
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.DalmeNix;
using RenveRio.Mobile.Ui.Controls.Buttons;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.DalmeNix;

public class DalmeNixNoPermissionPage : BaseDalmeNixPage<DalmeNixNoPermissionViewModel>
{
    public DalmeNixNoPermissionPage(IServiceProvider serviceProvider, DalmeNixNoPermissionMessage noPermissionMessage) : base(serviceProvider)
    {
        // The message is handed straight to the view model; the page itself never reads it.
        ViewModel = new DalmeNixNoPermissionViewModel(serviceProvider, noPermissionMessage);
        // Subscribing is what runs the ReactiveUI command; each null-conditional step skips the
        // rest if a link is null.
        ViewModel?.LoadCommand?.Execute()?.Subscribe();
        Title = TranslationService.Translate("DalmeNixNoPermissionPageTitle");
        // Row 0 takes the remaining height for the scrolling content, row 1 sizes to the button;
        // the 20-unit margin applies on all four sides.
        Content = new Grid
        {
            RowDefinitions = Rows.Define(
                Star, Auto),
            Margin = new Thickness(20),
            Children =
            {
                new VerticalStackLayout
                    {
                        Children =
                            {
                                new PostScrollView
                                {
                                    Content = new VerticalStackLayout
                                    {
                                        Children =
                                        {
                                            new PostIcon
                                            {
                                                // Icon is drawn at size 100 and centred horizontally
                                                // above the two text labels.
                                                GlyphSize = 100,
                                                Glyph = "Ĥ",
                                                VerticalOptions = LayoutOptions.Start, 
                                                HorizontalOptions = LayoutOptions.Center, 
                                            },
                                            new Label
                                            {
                                                Style = LabelAppStyleSheet.HeadlineSmallLabelStyle,
                                                Text = TranslationService.Translate("DalmeNixNoPermissionActivateBluetoothTitle"),
                                                HorizontalTextAlignment = TextAlignment.Center,
                                            },
                                            new Label
                                            {
                                                Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                                Text = TranslationService.Translate(
                                                    "DalmeNixNoPermissionActivateBluetoothDescription"),
                                                HorizontalTextAlignment = TextAlignment.Center,
                                            },
                                        },
                                    },
                                },
                            },
                    }
                    .Row(0),
                new SecondaryButton
                    {
                        VerticalOptions = LayoutOptions.End,
                        Text = TranslationService.Translate("DalmeNixCancel"),
                    }
                    .Row(1)
                    .Bind(Microsoft.Maui.Controls.Button.CommandProperty, nameof(ViewModel.CancelCommand)),
            },
        };
    }

    /// <summary>
    /// The cancel command runs in addition to, not instead of, the default back handling, because
    /// the base result is returned unchanged.
    /// </summary>
    protected override bool OnBackButtonPressed()
    {
        ViewModel?.CancelCommand?.Execute()?.Subscribe();
        return base.OnBackButtonPressed();
    }
}
