/*
 * Builds, in code with the MAUI Markup helpers, the page shown for letter entry in the mobile code
 * service flow. It uses a two-row grid. The upper row scrolls and holds an alert, translated
 * headings, a themed stamp image and a button that opens a notice. The lower row stays at the
 * bottom and holds a login warning, a "don't show again" checkbox and the action buttons. The
 * constructor creates the view model, runs its load command and sets it as binding context before
 * building the content. Every dynamic value, visibility and command is then resolved by binding to
 * view model properties named with nameof.
 */
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Views;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.MobileCodeService;

/// <summary>
/// Page bound to McsLetterEntryViewModel through the generic base. The whole visual tree is built
/// once in the constructor, and no XAML is involved.
/// </summary>
public class McsLetterEntryPage : BaseMcsPage<McsLetterEntryViewModel>
{
    /// <summary>
    /// The optional message is passed unchanged to the view model, including when it is null.
    /// </summary>
    public McsLetterEntryPage(IServiceProvider serviceProvider, McsMessage? message = null) : base(serviceProvider)
    {
        // ViewModel must be assigned here, before Content is built, because the AlertView below
        // reads ViewModel.ServiceType directly when it is constructed.
        ViewModel = new(serviceProvider, message);
        // The load command runs with a default (null) parameter.
        ViewModel.LoadCommand.Execute(default);
        // The binding context is set on the page so that every child created below inherits it.
        // Each Bind call with a nameof path therefore resolves against this view model instance.
        BindingContext = ViewModel;
        
        // The title is looked up once from its translation key when the page is constructed, not
        // through a binding.
        Title = TranslationService.Translate("McsLetterEntryPageTitle");

        // The Star row takes all height left after the Auto row, which is sized to the action
        // area. The buttons therefore stay pinned at the bottom while the upper content scrolls
        // inside row 0.
        Content = new Grid
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,

            Margin = new(16),
            RowSpacing = 0,
            ColumnSpacing = 0,
            
            RowDefinitions = Rows.Define(
                Star,
                Auto
            ),
            
            Children =
            {
                new PostScrollView
                {
                    // Filling both directions lets the scroll view use the full Star row. This
                    // means the scrolling region ends exactly where the action area begins.
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    
                    Content = new VerticalStackLayout
                    {
                        Children =
                        {
                            new AlertView(ServiceProvider, ViewModel.ServiceType)
                            {
                                // The alert and each following heading use an 8-unit bottom
                                // margin, which gives even vertical spacing in the stack.
                                Margin = new(0, 0, 0, 8)
                            },
                            
                            new Label
                            {
                                Style = LabelAppStyleSheet.TitleLargeLabelStyle,
                                Text = TranslationService.Translate("McsLetterEntryTitle"),
                                Margin = new(0, 0, 0, 8)
                            },
                            
                            new Label
                            {
                                Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                Text = TranslationService.Translate("McsLetterentrySubTitle"),
                                Margin = new(0, 0, 0, 8)
                            },
                            
                            new Grid
                            {
                                RowDefinitions = Rows.Define(
                                    Auto,
                                    Auto,
                                    Auto,
                                    Auto
                                ),
                                ColumnDefinitions = Columns.Define(
                                    Auto,
                                    Star
                                ),
                                
                                Children =
                                {
                                    new Image
                                    {
                                        // The image spans rows 0 to 2 of the inner grid and sits
                                        // in the Auto column, so that column is 64 units wide and
                                        // the texts in column 1 start beside it. Row 0 holds only
                                        // the image, so the franking title begins at row 1. The
                                        // image source is chosen by app theme, using "mcsstamp"
                                        // for light and "mcsstamp_dark" for dark.
                                        WidthRequest = 64,
                                        HeightRequest = 61,
                                        
                                        HorizontalOptions = LayoutOptions.Fill,
                                        VerticalOptions = LayoutOptions.Start
                                    }
                                        .Row(0)
                                        .RowSpan(3)
                                        .Column(0)
                                        .AppThemeBinding(Image.SourceProperty,
                                            ImageSource.FromFile("mcsstamp"),
                                            ImageSource.FromFile("mcsstamp_dark")),

                                    new Label
                                    {
                                        Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                                        Text = TranslationService.Translate("MscLetterFrankingTitle"),
                                        Margin = new(8, 0, 0, 8)
                                    }
                                        .Row(1)
                                        .Column(1),
                                    
                                    new Label
                                    {
                                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                        Text = TranslationService.Translate("McsLetterFrankingSubTitle"),
                                        TextType = TextType.Html,
                                        Margin = new(8, 0, 0, 8)
                                    }
                                        .Row(2)
                                        .Column(1),
                                    
                                    new InfoTextButtonView(serviceProvider)
                                        {
                                            Text = TranslationService.Translate("McsLetterEntryNoticeTitle"),
                                        }
                                        .Row(3)
                                        .Column(1)
                                        .Bind(InfoTextButtonView.ClickedCommandProperty, nameof(ViewModel.NoticePopupCommand))
                                }
                            }
                            
                        }
                    }
                }
                    .Row(0),
                
                new VerticalStackLayout
                {
                    VerticalOptions = LayoutOptions.End,
                    Children =
                    {
                        new InfoView
                            {
                                // LoginNeeded drives three controls at once. It shows this warning
                                // together with the login button, and through
                                // InvertedBoolConverter it hides the Next button. As a result,
                                // only one of the two primary buttons is visible for any value of
                                // the flag. The Next button is additionally enabled only while
                                // IsValid is true. The checkbox below binds DontShowPageAgain
                                // two-way, so user taps write back into the view model, and
                                // ShowDontShowPageAgain controls whether it appears at all.
                                InfoColor = AppColors.SignalWarning,
                                Margin = new(0, 8)
                            }
                            .Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.LoginNeeded))
                            .Bind(InfoView.SubTitleProperty, nameof(ViewModel.LoginNeededMessage)),
                        
                        new ExtendedCheckBox(serviceProvider)
                            {
                                Text = TranslationService.Translate("McsDontShowPageAgain"),
                                HorizontalOptions = LayoutOptions.Start,
                                Margin = new(0, 0, 0, 8)
                            }
                            .Bind(RenveRio.Mobile.Ui.Controls.InputForms.CheckBox.IsCheckedProperty, nameof(ViewModel.DontShowPageAgain), BindingMode.TwoWay)
                            .Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.ShowDontShowPageAgain)),
                        
                        new SecondaryButton
                            {
                                Text = TranslationService.Translate("McsMoreInformations"),
                                HorizontalOptions = LayoutOptions.Fill
                            }
                            .Bind(Button.CommandProperty, nameof(ViewModel.MoreInformationsCommand)),
                        
                        new PrimaryButton(ServiceProvider)
                            {
                                HorizontalOptions = LayoutOptions.Fill
                            }
                            .Bind(Button.CommandProperty, nameof(ViewModel.LoginLogoutCommand))
                            .Bind(Button.TextProperty, nameof(ViewModel.LoginAndNextText))
                            .Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.LoginNeeded)),
                        
                        new PrimaryButton(ServiceProvider)
                            {
                                Text = TranslationService.Translate("McsNext"),
                                HorizontalOptions = LayoutOptions.Fill
                            }
                            .Bind(Button.CommandProperty, nameof(ViewModel.NextCommand))
                            .Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.LoginNeeded), converter: new CommunityToolkit.Maui.Converters.InvertedBoolConverter())
                            .Bind(Button.IsEnabledProperty, nameof(ViewModel.IsValid))
                    }
                }
                    .Row(1)
            }
        };
    }
}
