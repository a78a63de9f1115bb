/*
 * Builds the DalmeNix error screen in code from a DalmeNixErrorPageMessage. The constructor
 * creates the view model from the message and picks the icon colours and glyph from the message's
 * glyph type. It then lays out a grid with an alert banner, a scrolling body and the bottom action
 * buttons. Most texts, which optional sections appear and what the buttons do all come from
 * bindings to the view model. A hardware back press runs the view model's navigation command
 * before the base back handling.
 */
using System.Reactive.Disposables;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum;
using RenveRio.Mobile.ViewModel.Pages.DalmeNix;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Pages.DalmeNix;

/// <summary>
/// The view model is created here rather than injected, so the same message object feeds both the
/// view model and the icon choice below.
/// </summary>
public class DalmeNixErrorPage : BaseDalmeNixPage<RenveRio.Mobile.ViewModel.Pages.DalmeNix.DalmeNixErrorViewModel>
{
    public DalmeNixErrorPage(IServiceProvider serviceProvider, RenveRio.Mobile.ViewModel.Pages.DalmeNix.DalmeNixErrorPageMessage message) : base(serviceProvider)
    {
        // Every binding below uses a property name of this view model as its path, and the child
        // elements inherit BindingContext once they are placed under Content.
        ViewModel = new RenveRio.Mobile.ViewModel.Pages.DalmeNix.DalmeNixErrorViewModel(serviceProvider, message);
        BindingContext = ViewModel;
        // The page title follows ViewModel.Title through a binding instead of being copied once.
        this.SetBinding(Microsoft.Maui.Controls.Page.TitleProperty, nameof(ViewModel.Title));

        //
        // Icon
        //

        Color iconBackgroundColor = AppColors.SignalError;
        Color iconGlyphColor = AppColors.White;
        string iconGlyph = "G";
        // The defaults above equal the Error case, so a GlyphType value with no case here still
        // gets the error colour, white glyph colour and error glyph.
        switch (message.GlyphType)
        {
            case DalmeNixErrorGlyphType.Error:
                iconBackgroundColor = AppColors.SignalError;
                iconGlyphColor = AppColors.White;
                iconGlyph = "G";
                break;

            case DalmeNixErrorGlyphType.Warning:
                iconBackgroundColor = AppColors.SignalWarning;
                iconGlyphColor = AppColors.Black;
                iconGlyph = "Ī";
                break;
                
            // Debit shares the Warning colours, a black glyph on the warning signal colour, and
            // differs only in the glyph.
            case DalmeNixErrorGlyphType.Debit:
                iconBackgroundColor = AppColors.SignalWarning;
                iconGlyphColor = AppColors.Black;
                iconGlyph = "M";
                break;

            // Information is the only case with a white background, paired with a black glyph.
            case DalmeNixErrorGlyphType.Information:
                iconBackgroundColor = AppColors.White;
                iconGlyphColor = AppColors.Black;
                iconGlyph = "Ģ";
                break;
        }
            
        // The top block stacks the round icon, a large title bound to IconTitle, and the
        // description. The description label hides itself when its text is null or empty, and a
        // hidden child takes no layout space.
        StackLayout infoStackLayout = new StackLayout
        {
            Spacing = 16,
            Children =
            {
                new Border
                {
                    // A corner radius of 50 on a 100 by 100 border is half of each side, which
                    // makes the border a circle.
                    StrokeShape = new RoundRectangle
                    {
                        CornerRadius = 50,
                    },
                    HeightRequest = 100,
                    WidthRequest = 100,
                    HorizontalOptions = LayoutOptions.Center,
                    Padding = 0,
                    BackgroundColor = iconBackgroundColor,
                    Content = new PostIcon
                    {
                        Glyph = iconGlyph,
                        GlyphColor = iconGlyphColor,
                        GlyphSize = 200
                    }
                },
                new Label
                {
                    Style = LabelAppStyleSheet.TitleLargeLabelStyle,
                    HorizontalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center
                }.Bind(Label.TextProperty, nameof(ViewModel.IconTitle)),
                new Label
                {
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                    HorizontalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center
                }.Bind(Label.TextProperty, nameof(ViewModel.Description))
                .Bind(IsVisibleProperty, nameof(ViewModel.Description), converter: new IsStringNotNullOrEmptyConverter())
            }
        };

        //
        // Support
        //

        VerticalStackLayout support = new VerticalStackLayout
        {
            Children =
            {
                new Label
                {
                    // This heading is bound to IconDescription. The whole support section is
                    // visible only while ShowSupport is true, and its two buttons open the phone
                    // or mail app through the view model commands.
                    Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                    HorizontalOptions = LayoutOptions.Start
                }.Bind(Label.TextProperty, nameof(ViewModel.IconDescription)),
                new Label
                {
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                    HorizontalOptions = LayoutOptions.Start,
                    Text = TranslationService.Translate("DalmeNixErrorSupportCallText")
                },
                new SecondaryButton
                {
                    Margin = new Microsoft.Maui.Thickness(0,0,0,16),
                    Text = TranslationService.Translate("DalmeNixErrorSupportNumber")
                }.Bind(Button.CommandProperty, nameof(ViewModel.OpenPhoneAppCommand)),
                new Label
                {
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                    HorizontalOptions = LayoutOptions.Start,
                    Text = TranslationService.Translate("DalmeNixErrorSupportEmailText")
                },
                new SecondaryButton
                {
                    Margin = new Microsoft.Maui.Thickness(0,0,0,32),
                    Text = TranslationService.Translate("DalmeNixErrorSupportEmail")
                }.Bind(Button.CommandProperty, nameof(ViewModel.OpenMailAppCommand))
            }
        }.Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.ShowSupport));

        // The address verification section is shown while ShowAddressVerification is true. It
        // repeats the call text and phone command of the support section. Its visibility flag is
        // bound separately from ShowSupport, so both sections can appear together.
        VerticalStackLayout addressVerification = new VerticalStackLayout
        {
            Children =
            {
                new InfoView
                {
                    // This info box has a fixed translated text. The InfoView at the end of the
                    // scroll content is the one whose visibility, title and subtitle come from the
                    // view model.
                    SubTitle = TranslationService.Translate("DalmeNixErrorMissingAddressVerificationInfo"),
                    Margin = new Microsoft.Maui.Thickness(0,16)
                },
                new Label
                {
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                    HorizontalOptions = LayoutOptions.Start,
                    Text = TranslationService.Translate("DalmeNixErrorMissingAddressVerificationActionMessage")
                },
                new SecondaryButton
                {
                    Margin = new Microsoft.Maui.Thickness(0,0,0,16),
                    Text = TranslationService.Translate("DalmeNixErrorMissingAddressVerificationAction")
                }.Bind(Button.CommandProperty, nameof(ViewModel.OpenAddressVerificationCommand)),
                new Label
                {
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                    HorizontalOptions = LayoutOptions.Start,
                    Text = TranslationService.Translate("DalmeNixErrorSupportCallText")
                },
                new SecondaryButton
                {
                    Margin = new Microsoft.Maui.Thickness(0,0,0,16),
                    Text = TranslationService.Translate("DalmeNixErrorSupportNumber")
                }.Bind(Button.CommandProperty, nameof(ViewModel.OpenPhoneAppCommand))
            }
        }.Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.ShowAddressVerification));

        // The grid has three rows. Auto sizes the alert banner, Star gives the scroll view all
        // remaining height, and Auto keeps the action buttons pinned below the scrolling content.
        Grid baseContent = new Grid
        {
            RowDefinitions = GridRowsColumns.Rows.Define(GridRowsColumns.Auto, GridRowsColumns.Star, GridRowsColumns.Auto),
            Margin = new Microsoft.Maui.Thickness(16),
            Children =
            {
                new AlertView(ServiceProvider, ServiceType.DALMENIX24)
                {
                    // AlertView receives the service provider and the DALMENIX24 service type. The
                    // bottom margin of 16 separates it from the scroll view.
                    Margin = new Microsoft.Maui.Thickness(0,0,0,16)
                }.Row(0),
                new PostScrollView
                {
                    Content = new VerticalStackLayout
                    {
                        Children =
                        {
                            infoStackLayout,
                            support,
                            addressVerification,
                            new InfoView()
                                .Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.ShowInfo))
                                .Bind(InfoView.TitleProperty, nameof(ViewModel.InfoTitle))
                                .Bind(InfoView.SubTitleProperty, nameof(ViewModel.InfoDescription))
                        }
                    }
                }.Row(1),
                new VerticalStackLayout
                {
                    VerticalOptions = LayoutOptions.End,
                    Children =
                    {
                        new SecondaryButton
                        {
                            // Each action button hides itself when its bound title is null or
                            // empty, so the view model can drop an action by leaving its title
                            // empty. The secondary button sits above the primary one.
                            HorizontalOptions = LayoutOptions.Fill
                        }.Bind(Button.TextProperty, nameof(ViewModel.SecondaryActionTitle))
                        .Bind(IsVisibleProperty, nameof(ViewModel.SecondaryActionTitle), converter: new IsStringNotNullOrEmptyConverter())
                        .Bind(Button.CommandProperty, nameof(ViewModel.SecondaryCommand)),
                        new PrimaryButton(ServiceProvider)
                        {
                            HorizontalOptions = LayoutOptions.Fill
                        }.Bind(Button.TextProperty, nameof(ViewModel.PrimaryActionTitle))
                        .Bind(IsVisibleProperty, nameof(ViewModel.PrimaryActionTitle), converter: new IsStringNotNullOrEmptyConverter())
                        .Bind(Button.CommandProperty, nameof(ViewModel.PrimaryCommand))
                    }
                }.Row(2)
            }
        };

        // Content is assigned only after the whole tree is built.
        Content = baseContent;
    }

    /// <summary>
    /// A hardware back press first runs the view model's navigation command, then returns the base
    /// handler's result, which decides whether the press counts as handled.
    /// </summary>
    protected override bool OnBackButtonPressed()
    {
        // With a null view model nothing runs. The observable returned by Execute is subscribed,
        // and the subscription joins SubscriptionDisposables so it is disposed together with the
        // page's other subscriptions.
        ViewModel?.NavigationButtonCommand.Execute()
            .Subscribe()
            .DisposeWith(SubscriptionDisposables);

        // The command runs asynchronously through its observable, so this return does not wait for
        // the navigation command to finish.
        return base.OnBackButtonPressed();
    }
}
