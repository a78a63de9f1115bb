/*
 * Builds a modal popup page around a supplied content view, with an optional title, a round close
 * button and a scrollable body. The constructor resolves its services and works out the corner
 * radius. It then builds the layout, applies the themed background and tints the border by
 * PopupType. Closing goes through a reactive command that hands off to the popup service. The
 * scroll view's maximum height follows the current Shell page and is worked out again on each
 * display change until the page disappears.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;
using Microsoft.Maui.Controls.Shapes;
using Mopups.Pages;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using Grid = Microsoft.Maui.Controls.Grid;
using Button = Microsoft.Maui.Controls.Button;
using Border = Microsoft.Maui.Controls.Border;
using Label = Microsoft.Maui.Controls.Label;
using Microsoft.Maui.Devices;
using ReactiveUI;
using System.Reactive;
using Microsoft.Extensions.Logging;
using View = Microsoft.Maui.Controls.View;
using AbsoluteLayout = Microsoft.Maui.Controls.AbsoluteLayout;

namespace RenveRio.Mobile.Ui.Controls.Popups;

/// <summary>
/// Represents a custom popup view
/// </summary>
public class CustomPopupView : PopupPage
{
    private readonly ITranslationService _translationService;
    private readonly IPopupService _popupService;
    private readonly IDeviceInfo _deviceInfo;

    /// <summary>
    /// Wraps Close so the tap handler can start the async close with Execute().Subscribe(). The
    /// command is added to SubscriptionDisposables.
    /// </summary>
    private ReactiveCommand<Unit, Unit> _closeCommand ;

    private Label _titleLabel;
    private VerticalStackLayout _mainStack;
    private Border _mainBorder;
    private PostScrollView _postScrollView;
    
    public System.Reactive.Disposables.CompositeDisposable SubscriptionDisposables { get; } = [];
    
    /// <summary>
    /// Set in the constructor before SetupLayout reads it for the border's RoundRectangle.
    /// </summary>
    private int _cornerRadius;

    public CustomPopupView(IServiceProvider serviceProvider, PopupMessage message, ContentView contentView)
    {
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        _popupService = serviceProvider.GetRequiredService<IPopupService>();
        _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();
        _closeCommand = ReactiveCommand.CreateFromTask(Close).DisposeWith(SubscriptionDisposables);

        // Set corner radius
        _cornerRadius = _deviceInfo.Platform == DevicePlatform.Android ? 10 : 20;

        // The radius is chosen in this order: platform default, then the message's CornerRadius,
        // then PopupType. For example, an iOS popup with CornerRadius 12 and PopupType Warning
        // ends at 0, with square corners.
        if (message.CornerRadius != null)
        {
            _cornerRadius = (int)message.CornerRadius;
        }

        if (message.PopupType != null)
        {
            _cornerRadius = 0;
        }
         
        
        // Setup layout
        SetupLayout(message, contentView);
        // SetStyle must follow SetupLayout because it reads Content, which SetupLayout sets to the
        // main border. Called earlier, it would find null and return.
        SetStyle();

        Background = StyleConstants.PopupBackgroundColor;
        // A tap outside the border closes the popup only when the message asks for it. With
        // BackgroundInputTransparent false, those taps do not pass through to the page beneath.
        CloseWhenBackgroundIsClicked = message.CloseOnBackgroundTap;
        BackgroundInputTransparent = false;

        // Show/hide title
        if (string.IsNullOrEmpty(message.Title) && _titleLabel != null && _mainStack != null)
        {
            // With no title, the label margin, stack margin and spacing are zeroed so the empty
            // header adds no gap above the content.
            _titleLabel.IsVisible = false;
            _titleLabel.Margin = 0;
            _mainStack.Margin = 0;
            _mainStack.Spacing = 0;
        }

        // Set message colouring
        if (message.PopupType != null && _mainBorder != null)
        {
            // Each listed PopupType fills the border with its signal colour. This runs after
            // SetStyle, and a type not listed here leaves the themed background in place.
            switch (message.PopupType)
            {
                case PopupType.Success:
                    _mainBorder.BackgroundColor = AppColors.SignalSuccess;
                    break;
                case PopupType.Warning:
                    _mainBorder.BackgroundColor = AppColors.SignalWarning;
                    break;
                case PopupType.Error:
                    _mainBorder.BackgroundColor = AppColors.SignalError;
                    break;
            }
        }

        // A rotation or other display change caps the scroll height again. The handler is removed
        // in OnDisappearing so the static DeviceDisplay event stops reaching this page.
        DeviceDisplay.Current.MainDisplayInfoChanged += Current_MainDisplayInfoChanged;
    }

    protected override void OnDisappearing()
    {
        DeviceDisplay.Current.MainDisplayInfoChanged -= Current_MainDisplayInfoChanged;
    }

    private void Current_MainDisplayInfoChanged(object? sender, DisplayInfoChangedEventArgs e)
    {
        SetupScrollView();
    }

    private void SetupScrollView()
    {
        // The current Shell page is the height reference. When there is none, the existing cap is
        // left unchanged.
        if (Shell.Current.CurrentPage != null)
        {
            double height = Shell.Current.CurrentPage.Height;

            // Allow the control to grow to within 64 of the page height
            if (_postScrollView?.ScrollView != null && height > 128.0)
            {
                // The 128 guard skips pages that are unmeasured or very short. For example, a page
                // 800 tall caps the scroll view at 736.
                _postScrollView.ScrollView.MaximumHeightRequest = Shell.Current.CurrentPage.Height - 64.0;
            }
        }
    }

    private void SetupLayout(PopupMessage message, ContentView contentView)
    {
        // The title sits at the start when the close button shares its row and is centred when the
        // button is absent. It shows at most two lines and is cut at the end.
        _titleLabel = new Label
        {
            Text = message.Title,
            MaxLines = 2,
            LineBreakMode = LineBreakMode.TailTruncation,
            HorizontalTextAlignment = message.ShowCloseButton ? TextAlignment.Start : TextAlignment.Center,
            HorizontalOptions = message.ShowCloseButton ? LayoutOptions.Start : LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            VerticalTextAlignment = TextAlignment.Center,
            Style = LabelAppStyleSheet.TitleMediumLabelStyle,
            Margin = 0
        };

        // The button is always built but shown only when ShowCloseButton is set.
        // SemanticCloseButton and semanticCloseButton (from Assign) are the same Border, and a tap
        // runs _closeCommand.
        var SemanticCloseButton = new Border
        {
            IsVisible = message.ShowCloseButton,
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
        .Row(0)
        .Column(1)
        .AppThemeColorBinding(VisualElement.BackgroundColorProperty, AppColors.DarkGrey, AppColors.LightGreyDM)
        .TapGesture(() => _closeCommand.Execute().Subscribe())
        .Assign(out Border semanticCloseButton);

        _mainStack = new VerticalStackLayout()
        {
            Margin = 0,
            Children =
            {
                new Grid
                {
                    Padding = new Thickness(16, 8, 16, 0),
                    ColumnDefinitions = Columns.Define(Star, Auto),
                    RowDefinitions = Rows.Define(Auto),
                    Children =
                    {
                        _titleLabel.Row(0).Column(0),
                        SemanticCloseButton,
                    }
                },

                new PostScrollView
                {
                    Content = contentView,
                }
                .Assign(out _postScrollView),
            }
        };

        // The button role and the translated "Close" description are added only when the button is
        // shown.
        if (message.ShowCloseButton)
        {
            semanticCloseButton.SetAccessibilityIsButton(true);
            semanticCloseButton.SemanticDescription(_translationService.Translate("Close"));
        }

        // Runs here, once _postScrollView exists, so the first height cap is in place before the
        // popup is shown.
        SetupScrollView();

        // The border centres the popup with a margin of 32 and uses the corner radius from the
        // constructor. HasPadding chooses between the standard content padding and none. Screen
        // readers visit the title, then the close button, then the content.
        _mainBorder = new Border
        {
            StrokeShape = new RoundRectangle
            {
                CornerRadius = _cornerRadius,
            },
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,
            Margin = 32,
            Padding = message.HasPadding ? StyleConstants.ContentPadding : 0,
            
            Content = new SemanticOrderView
            {
                Content = _mainStack,
                
                ViewOrder = [_titleLabel, semanticCloseButton, contentView],

            },
        };

        Content = _mainBorder;
    }

    private void SetStyle()
    {
        // Content here is the main border built by SetupLayout. Its background switches with the
        // app theme between the light and dark popup foreground colours.
        View? popupContent = base.Content;

        if (popupContent is null)
            return;

        popupContent.AppThemeColorBinding(VisualElement.BackgroundColorProperty,
            StyleConstants.PopupForegroundColor, StyleConstants.PopupForegroundColorDark);
    }

    private Task Close()
    {
        // The page does not remove itself; closing is left to the popup service.
        return _popupService.ClosePopup();
    }
}
