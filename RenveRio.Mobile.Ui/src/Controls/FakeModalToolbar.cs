/*
 * A toolbar bar for pages hosted in a ModalPage, with a back button, the parent page's title and a
 * close button in three columns. The constructor resolves the navigation service, builds the
 * children and routes the parent page's Appearing event through a weak event manager to
 * ParentPage_Appearing. Each time the page appears, that handler decides whether the toolbar and
 * the back button are shown.
 */
using System.Windows.Input;
using CommunityToolkit.Maui.Markup;
using Maui.BindableProperty.Generator.Core;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Pages;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls;

/// <summary>
/// user defined Tool bar for the native Modals <see cref="ModalPage"/>
/// </summary>
public partial class FakeModalToolbar : Grid
{
    private readonly Page _parentPage;
    private readonly PostIconButton _goBackButton;
    private readonly INavigationService _navigationService;

    /// <summary>
    /// Command executed when the close button is tapped.
    /// </summary>
    [AutoBindable]
    private readonly ICommand _closeButtonTappedCommand;

    public FakeModalToolbar(IServiceProvider serviceProvider, Page parentPage)
    {
        _parentPage = parentPage;
        _navigationService = serviceProvider.GetRequiredService<INavigationService>();
        ColumnDefinitions = Columns.Define(Auto, Star, Auto);
        BackgroundColor = AppColors.PostYellow;
        Padding = new Thickness(8, 0);
        HeightRequest = 50;
        ColumnSpacing = 16;

        // The page's Appearing is relayed by OnParentPageAppearingHandler through
        // _onParentPageAppearingManager, which keeps ParentPage_Appearing only as a weak
        // reference.
        ParentPageAppearing += ParentPage_Appearing;
        parentPage.Appearing += OnParentPageAppearingHandler;

        // The back button starts hidden and is shown only by ParentPage_Appearing; tapping it
        // sends a new NavigationBackMessage to the navigation service.
        Children.Add(new PostIconButton
        {
            VerticalOptions = LayoutOptions.Center,
            Glyph = "‡",
            GlyphColor = AppColors.Black,
            GlyphColorDark = AppColors.Black,
            GlyphSize = 25,
            IsVisible = false,
            Command = new Command(async () => await _navigationService.NavigateBack(new NavigationBackMessage()))
        }
            .Column(0)
            .Assign(out _goBackButton));

        // The title is copied once here, so a later change to the page's Title does not reach this
        // label.
        Children.Add(new Label
        {
            VerticalOptions = LayoutOptions.Center,
            VerticalTextAlignment = TextAlignment.Center,
            Text = parentPage.Title,
            Margin = 0,
            Padding = 0,
            Style = LabelAppStyleSheet.TitleLargeLabelStyle,
            TextColor = StyleConstants.LabelColor,
            FontAutoScalingEnabled = false
        }
        .Column(1));

        // The close button has no command of its own; the binding follows whatever is assigned to
        // CloseButtonTappedCommand, including later reassignments.
        Children.Add(new PostIconButton
        {
            VerticalOptions = LayoutOptions.Center,
            Glyph = "G",
            GlyphColor = AppColors.Black,
            GlyphColorDark = AppColors.Black,
            GlyphSize = 30,
        }
        .Bind(WidgetButton.CommandProperty, nameof(CloseButtonTappedCommand), source: this)
        .Column(2));
    }
    private void ParentPage_Appearing(object? sender, EventArgs e)
    {
        // The whole toolbar is hidden when the page is not hosted directly in a ModalPage.
        IsVisible = _parentPage.Parent is ModalPage;

        var backButtonVisibility = false;

        // Only the first modal is checked. For example, a navigation stack of 2 pages shows the
        // back button, 1 page hides it, and an empty modal stack also hides it.
        if (_parentPage.Navigation.ModalStack.FirstOrDefault() is ModalPage modalPage)
        {
            backButtonVisibility = modalPage.Navigation.NavigationStack.Count > 1;
        }

        _goBackButton.IsVisible = backButtonVisibility;
    }

    private void OnParentPageAppearingHandler(object? sender, EventArgs e)
    {
        // Handlers registered under the ParentPageAppearing name are raised with the original
        // sender and arguments.
        _onParentPageAppearingManager.HandleEvent(sender, e, nameof(ParentPageAppearing));
    }

    private readonly WeakEventManager _onParentPageAppearingManager = new();
    private event EventHandler<FocusEventArgs> ParentPageAppearing
    {
        add => _onParentPageAppearingManager.AddEventHandler(value);
        remove => _onParentPageAppearingManager.RemoveEventHandler(value);
    }
}
