/*
 * Shows the view model's Items as a bulleted list inside a stack with a margin of 16. The list
 * gets its items through a binding on the Items path, not by copying them.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using Colors = Microsoft.Maui.Graphics.Colors;

namespace RenveRio.Mobile.Ui.Controls.Popups;

/// <summary>
/// Represents a bullet list popup
/// </summary>
public class BulletListPopupView : ReactiveUI.Maui.ReactiveContentView<BulletListPopupViewModel>
{
    public BulletListPopupView(BulletListPopupViewModel viewModel)
    {
        // A null view model throws ArgumentNullException at once, so the view is never built
        // without one.
        ViewModel = viewModel ?? throw new ArgumentNullException(nameof(viewModel));

        // Main
        Content = new VerticalStackLayout()
        {
            Margin = 16,

            Children =
            {
                new BulletList
                {
                    Margin = 0,

                    BulletPadding = new Thickness(0, 4, 5, 4),
                    ListItemFontSize = 15,
                    ListItemMargin = new Thickness(0, 0, 0, 8)

                }
                .Row(1)
                .Column(0)
                .Bind(BulletList.ItemsProperty, nameof(BulletListPopupViewModel.Items)),
            }
        };
    }
}
