/*
 * Shows a dismissable message card whose title, HTML text, optional image and optional link button
 * come from a MessageWidgetViewModel, and fades the whole view in and out as the view model's
 * IsVisible changes. The constructor gets its services, starts the first load, wires the
 * visibility and theme subscriptions, then builds the controls in SetupLayout and colours them in
 * SetTheme. When a message is hidden, the view model loads again, and the view stays collapsed
 * unless that load makes it visible, which takes the fade-in path again. SetTheme picks error
 * colours for disruption messages and information colours for every other type. ReloadLanguage
 * rebuilds the layout and then colours it again.
 */
using CommunityToolkit.Maui.Animations;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Views;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Cms.Dto;
using RenveRio.Mobile.Ui.Animations;
using FadeAnimation = RenveRio.Mobile.Ui.Animations.FadeAnimation;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Widgets;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Widgets;

public class MessageWidget : BaseWidgetView<MessageWidgetViewModel>
{
    /// <summary>
    /// Used only to read the translated text for the link button when the layout is built.
    /// </summary>
    private readonly ITranslationService _translationService;
    /// <summary>
    /// Read only to check for Android in the fade-out path.
    /// </summary>
    private readonly IDeviceInfo _deviceInfo;
    
    // UI
    private Grid? _mainGrid;
    /// <summary>
    /// The layout fields are null until SetupLayout runs, and each ReloadLanguage call replaces
    /// them.
    /// </summary>
    private Border? _mainBorder;
    private Label? _titleLabel;
    private PostIconButton? _closeButton;
    
    /// <summary>
    /// The view model is created here, so it is non-null for the subscriptions and bindings set up
    /// below.
    /// </summary>
    public MessageWidget(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();
        
        ViewModel = new MessageWidgetViewModel(serviceProvider);
        
        // Load
        ViewModel.LoadCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
        
        // Change visibility: the widget starts hidden, so the view model's hidden values before its
        // first shown message fade nothing out
        IsVisible = false;
        // SkipWhile drops only the leading false values; once true has been seen, every later
        // value, false included, reaches the handler, so a fade-out only follows a shown message.
        ViewModel.WhenAnyValue(vm => vm.IsVisible).SkipWhile(isVisible => !isVisible)
            .ObserveOn(RxApp.MainThreadScheduler)
            .Subscribe(async isVisible =>
            {
                if (isVisible)
                {
                    // The view is made visible before fading in, because a collapsed view would
                    // not show the animation.
                    IsVisible = true;
                    await new FadeAnimation { Opacity = 1 }.Animate(this);
                }
                else
                {
                    // After the fade-out the view model loads again, so the next message can
                    // replace the one just hidden.
                    await new FadeAnimation { Opacity = 0 }.Animate(this);

                    // Fix animation on Android
                    if (_deviceInfo.Platform == DevicePlatform.Android)
                    {
                        IsVisible = false;
                        await Task.Delay(200);
                    }
                    
                    // Reload data
                    ViewModel.LoadCommand.Execute().ObserveOn(RxApp.MainThreadScheduler).Subscribe(async _ =>
                    {
                        // This runs when the reload completes; if the new load left the view model
                        // hidden the view is collapsed, while a load that sets IsVisible to true
                        // is handled by the visibility subscription above.
                        if (!ViewModel.IsVisible)
                        {
                            IsVisible = false;
                        }
                    }).DisposeWith(ViewModel.SubscriptionDisposables);
                }
            }).DisposeWith(SubscriptionDisposables);
        
        // Message type
        ViewModel.WhenAnyValue(vm => vm.IsVisible)
            .ObserveOn(RxApp.MainThreadScheduler)
            .Subscribe(_ =>
            {
                // This runs on each IsVisible value, including the first, so the colours follow
                // the Type of each newly loaded message.
                SetTheme();
            }).DisposeWith(SubscriptionDisposables);
        
        // Listen for Theme changes
        if (Application.Current != null)
        {
            // The colour pairs are applied again whenever the app theme changes.
            Application.Current.RequestedThemeChanged += (s, a) =>
            {
                SetTheme();
            };
        }
        
        // SetupLayout must run before the initial SetTheme below, because SetTheme colours the
        // fields that SetupLayout assigns.
        SetupElements();
        SetupLayout();
        
        // Initial theme
        SetTheme();
    }

    private void SetupLayout()
    {
        // The title and the other bindings name view model properties, which are resolved against
        // the view's binding context.
        _titleLabel = new Label
        {
            Margin = StyleConstants.ContentPadding,
            Style = LabelAppStyleSheet.LabelLargeLabelStyle,
            HorizontalOptions = LayoutOptions.Start,
            VerticalOptions = LayoutOptions.Center
        }.Bind(Label.TextProperty, nameof(ViewModel.Title));

        // The close button sits in the Auto column beside the star-width title and binds its
        // command through the WidgetButton property.
        _closeButton = new PostIconButton
        {
            Glyph = "G",
            GlyphSize = 30,
            HorizontalOptions = LayoutOptions.End,
            VerticalOptions = LayoutOptions.Center
        }.Bind(WidgetButton.CommandProperty, nameof(ViewModel.CloseCommand));

        _mainGrid = new Grid
        {
            Margin = new Thickness(0),
            Padding = new Thickness(0),
            ColumnDefinitions = Columns.Define(
                Star,
                Auto
            ),
            Children =
            {
                _titleLabel.Column(0),
                _closeButton.Column(1)
            }
        };

        // The inner grid splits width 4:1, with the scrolling text on the left and the image on
        // the right, and puts the link button in a second row spanning both columns. The image is
        // as wide as ImageWidthDpi and taller by the divisor, so a width of 100 gives a height of
        // 160, and a null width gives a null height. The link button shows only when Link is not
        // null, empty or whitespace.
        _mainBorder = new Border
        {
            StrokeThickness = 2,
            Padding = StyleConstants.ContentPadding,
            Content = new Grid
            {
                RowSpacing = 8,
                ColumnSpacing = 16,
                ColumnDefinitions = Columns.Define(
                    new GridLength(4, GridUnitType.Star),
                    new GridLength(1, GridUnitType.Star)
                ),
                RowDefinitions = Rows.Define(
                    Star,
                    Auto
                ),
                Children =
                {
                    new PostScrollView
                    {
                        Content = new VerticalStackLayout
                        {
                            Children =
                            {
                                new Label
                                {
                                    // TextType.Html makes the label render the message text as
                                    // HTML markup instead of plain text.
                                    Style = LabelAppStyleSheet.LabelMediumLabelStyle,
                                    TextType = TextType.Html
                                }.Bind(Label.TextProperty, nameof(ViewModel.Text))
                            }
                        }
                    }.Row(0).Column(0),
                    new Image
                    {
                        Margin = StyleConstants.SpacingZero,
                        Aspect = Aspect.AspectFill
                    }.Row(0).Column(1)
                    .Bind(VisualElement.HeightRequestProperty, nameof(ViewModel.ImageWidthDpi), convert: (int? width) => width / 0.625)
                    .Bind(VisualElement.WidthRequestProperty, nameof(ViewModel.ImageWidthDpi))
                    .Bind(Image.SourceProperty, nameof(ViewModel.ImageSource)),
                    new SecondaryButton
                    {
                        Text = _translationService.Translate("FindOutMore"),
                        HorizontalOptions = LayoutOptions.Fill
                    }.Row(1).Column(0, 2)
                        .Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.Link), convert: (string? link) => !string.IsNullOrWhiteSpace(link))
                        .Bind(Button.CommandProperty, nameof(ViewModel.TapCommand))
                }
            }
        };

        // The view order makes screen readers go through the title, then the message body, and
        // only then the close button, even though the close button sits beside the title.
        Content = new SemanticOrderView
        {
            Content = new VerticalStackLayout
            {
                Margin = WidgetTopMargin,
                Spacing = 0,
                Padding = new Thickness(0),
                Children =
                {
                    _mainGrid,
                    _mainBorder
                }
            },
            ViewOrder = new List<View>()
            {
                _titleLabel,
                _mainBorder,
                _closeButton
            }
        };
    }

    /// <summary>
    /// Disruption messages use white text on the error colour in both light and dark themes; all other
    /// types use black or white text on the information colour for the matching theme.
    /// </summary>
    private void SetTheme()
    {
        // A null view model or a non-disruption type falls through to the information colours.
        if (ViewModel?.Type.Equals(MessageType.Disruption) == true)
        {
            // Each element is null-checked because SetTheme can run before SetupLayout has
            // assigned it; in that case the call is skipped.
            _titleLabel?.SetAppThemeColor(Label.TextColorProperty, AppColors.White, AppColors.White);
            _closeButton?.SetAppThemeColor(PostIconButton.GlyphColorProperty, AppColors.White, AppColors.White);
            _closeButton?.SetAppThemeColor(PostIconButton.GlyphColorDarkProperty, AppColors.White, AppColors.White);
            _mainGrid?.SetAppThemeColor(BackgroundColorProperty, AppColors.SignalError, AppColors.SignalError);
            _mainBorder?.SetAppThemeColor(Border.StrokeProperty, AppColors.SignalError, AppColors.SignalError);
        }
        else
        {
            // Both glyph colour properties get the same pair: black in the light theme and white
            // in the dark theme.
            _titleLabel?.SetAppThemeColor(Label.TextColorProperty, AppColors.Black, AppColors.White);
            _closeButton?.SetAppThemeColor(PostIconButton.GlyphColorProperty, AppColors.Black, AppColors.White);
            _closeButton?.SetAppThemeColor(PostIconButton.GlyphColorDarkProperty, AppColors.Black, AppColors.White);
            _mainGrid?.SetAppThemeColor(BackgroundColorProperty, AppColors.SignalInformation, AppColors.SignalInformationDM);
            _mainBorder?.SetAppThemeColor(Border.StrokeProperty, AppColors.SignalInformation, AppColors.SignalInformationDM);
        }
    }
    
    #region Methods

    public override void ReloadLanguage()
    {
        // SetupLayout replaces Content and all four fields and reads the translated button text
        // again, so SetTheme must follow to colour the new elements.
        SetupLayout();
        SetTheme();
        base.ReloadLanguage();
    }

    #endregion    
}
