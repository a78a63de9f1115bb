/*
 * Builds a consignment details sub-header that shows a status title, a subtitle, a row of badges
 * and up to two action buttons. It comes in two variants, a coloured one and a white one, and both
 * are built once in the constructor. They are stacked in one Grid cell, and UseWhiteDesign decides
 * which one is visible. Every binding names a property of MyConsignmentDetailsSubHeaderViewModel
 * and has no explicit source, so it resolves against the binding context this view inherits.
 * Button texts come from ITranslationService at construction time, and the button commands are
 * bound to the view model rather than handled here.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;

using Microsoft.Extensions.DependencyInjection;

using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Layouts;
using WrapLayout = RenveRio.Mobile.Ui.Controls.Layouts.WrapLayout;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details;
using StyleSheets = RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using MyConsignmentDetailsPageViewModel = RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details.MyConsignmentDetailsSubHeaderViewModel;

namespace RenveRio.Mobile.Ui.Pages.MyConsignments.Details;

/// <summary>
/// Both layout builders create fresh controls on each call, so each variant owns its own labels,
/// badge row and buttons, and no control is shared between them.
/// </summary>
public class MyConsignmentDetailsSubHeaderView : ContentView
{
    /// <summary>
    /// Kept only so the PrimaryButton instances created in the two builders can be given the
    /// provider.
    /// </summary>
    private readonly IServiceProvider _serviceProvider;
    private readonly ITranslationService _translationService;

    public MyConsignmentDetailsSubHeaderView(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
        // GetRequiredService throws if ITranslationService is not registered, so the view cannot
        // be created without it. Button texts are translated once here and stored as plain values,
        // not bound.
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();

        // Both layouts sit in the same Grid cell and overlap, and the inverted converter on the
        // first means only one shows for a given flag value. For example, UseWhiteDesign false
        // shows the coloured layout and hides the white one. Because both are built and bound up
        // front, changing the flag at runtime only toggles visibility and does not rebuild
        // anything.
        Content = new Grid
        {
            Children =
            {
                CreateDefaultLayout().Bind(IsVisibleProperty, nameof(MyConsignmentDetailsSubHeaderViewModel.UseWhiteDesign), converter: new InvertedBoolConverter()),
                CreateWhiteDesignLayout().Bind(IsVisibleProperty, nameof(MyConsignmentDetailsSubHeaderViewModel.UseWhiteDesign)),
            }
        };
    }

    /// <summary>
    /// Builds the coloured variant: title, subtitle, badges and buttons stacked vertically on a
    /// fixed signal-colour background.
    /// </summary>
    private VerticalStackLayout CreateDefaultLayout()
    {
        // Hidden when StatusTitle is null or empty, so an absent title takes no space. When
        // UseLargerLabelDesign is true the trigger switches the title to BodyMedium, and when
        // false it stays TitleMedium.
        var topRow = new Label
        {
            Style = StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle,
            Margin = new Thickness(2, 0),
        }
        .Bind(IsVisibleProperty, nameof(MyConsignmentDetailsSubHeaderViewModel.StatusTitle), converter: new IsStringNotNullOrEmptyConverter())
        .Bind(Label.TextProperty, nameof(MyConsignmentDetailsSubHeaderViewModel.StatusTitle))
        .AppThemeColorBinding(Label.TextColorProperty, StyleConstants.LabelColor, StyleConstants.LabelColor)
        .AddTrueFalseDataTrigger(
            new Binding(path: nameof(MyConsignmentDetailsSubHeaderViewModel.UseLargerLabelDesign)),
            VisualElement.StyleProperty,
            StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle,
            StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle
        );

        // Works the opposite way to the title: when UseLargerLabelDesign is true the subtitle
        // becomes HeadlineSmall, so it becomes the dominant line while the title shrinks. It is
        // also hidden when StatusSubtitle is null or empty.
        var bottomRow = new Label
        {
            Style = StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle,
            VerticalOptions = LayoutOptions.Center,
            Margin = new Thickness(2, 4, 2, 0)
        }
        .Bind(IsVisibleProperty, nameof(MyConsignmentDetailsSubHeaderViewModel.StatusSubtitle), converter: new IsStringNotNullOrEmptyConverter())
        .Bind(Label.TextProperty, nameof(MyConsignmentDetailsSubHeaderViewModel.StatusSubtitle))
        .AppThemeColorBinding(Label.TextColorProperty, StyleConstants.LabelColor, StyleConstants.LabelColor)
        .AddTrueFalseDataTrigger(
            new Binding(path: nameof(MyConsignmentDetailsSubHeaderViewModel.UseLargerLabelDesign)),
            VisualElement.StyleProperty,
            StyleSheets.LabelAppStyleSheet.HeadlineSmallLabelStyle,
            StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle
        );

        // Shown only when Badges has at least one item. BindableLayout creates one child per item
        // and asks MyConsignmentDetailsBadgeTemplateSelector for each badge's template.
        var wrapLayout = new WrapLayout
        {
            Margin = new Thickness(0, 12, 0, 0),
            Padding = new Thickness(0)
        }
        .Bind(IsVisibleProperty,
            nameof(MyConsignmentDetailsSubHeaderViewModel.Badges),
            converter: new IsListNotNullOrEmptyConverter())
        .Bind(BindableLayout.ItemsSourceProperty, nameof(MyConsignmentDetailsSubHeaderViewModel.Badges))
        .ItemTemplateSelector(new MyConsignmentDetailsBadgeTemplateSelector());

        // The inverted IsDalmeNixAvailable binding makes this button Primary only when the DalmeNix
        // button is hidden. Otherwise it is Secondary, so two primary buttons never appear
        // together.
        var adjustDeliveryButton = new Button
        {
            Margin = new Thickness(0),
            Text = _translationService.Translate("MyConsignmentDetailsAdjustDelivery"),
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Start,
        }
        .Bind(Button.CommandProperty, nameof(MyConsignmentDetailsSubHeaderViewModel.AdjustDeliveryButtonComand))
        .Bind(IsVisibleProperty, nameof(MyConsignmentDetailsSubHeaderViewModel.IsAdjustDeliveryVisible))
        .AddTrueFalseDataTrigger(
            new Binding(path: nameof(MyConsignmentDetailsSubHeaderViewModel.IsDalmeNixAvailable), converter: new InvertedBoolConverter()),
            StyleProperty,
            StyleSheets.ButtonAppStyleSheet.PrimaryButtonStaticStyle,
            StyleSheets.ButtonAppStyleSheet.SecondaryButtonStaticStyle
        );

        // Its visibility depends only on IsDalmeNixAvailable, which is the same flag that sets the
        // style of the adjust-delivery button above.
        var openDalmeNixButton = new PrimaryButton(_serviceProvider, true)
        {
            Margin = new Thickness(0),
            Text = _translationService.Translate("MyConsignmentDetailsOpenDalmeNix"),
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Start,
        }
        .Bind(IsVisibleProperty, nameof(MyConsignmentDetailsSubHeaderViewModel.IsDalmeNixAvailable))
        .Bind(Button.CommandProperty, nameof(MyConsignmentDetailsSubHeaderViewModel.OpenDalmeNixCommand));

        // Visible when at least one of the two flags is true, so its 20-unit top margin leaves no
        // empty band when neither button shows. For example, both flags false hides the stack,
        // while only IsDalmeNixAvailable true shows it with one button.
        var buttonSrack = new VerticalStackLayout
        {
            Margin = new Thickness(2, 20, 2, 0),
            Padding = new Thickness(0),
            Spacing = 8,
            Children =
            {
                adjustDeliveryButton,
                openDalmeNixButton
            }
        }
        .Bind(
            IsVisibleProperty,
            new List<BindingBase>
            {
                new Binding(nameof(MyConsignmentDetailsSubHeaderViewModel.IsDalmeNixAvailable)),
                new Binding(nameof(MyConsignmentDetailsSubHeaderViewModel.IsAdjustDeliveryVisible)),
            },
            new VariableMultiValueConverter
            {
                ConditionType = MultiBindingCondition.Any,
            }
        );

        // SignalInformation is given for both light and dark themes, so this block keeps the same
        // background whichever theme is active. The labels likewise use LabelColor in both themes.
        var mainStackLayout = new VerticalStackLayout
        {
            Spacing = 0,
            Margin = new Thickness(0),
            Padding = new Thickness(14, 16, 14, 20),
            HorizontalOptions = LayoutOptions.Fill,
            Children =
            {
                topRow,
                bottomRow,
                wrapLayout,
                buttonSrack,
            }
        }
        .AppThemeColorBinding(
            VisualElement.BackgroundColorProperty,
            light: AppColors.SignalInformation,
            dark: AppColors.SignalInformation)
        .Bind(IsVisibleProperty, nameof(MyConsignmentDetailsSubHeaderViewModel.IsViewVisible));

        return mainStackLayout;
    }

    /// <summary>
    /// Builds the white variant with the same structure and the same title, subtitle and button
    /// visibility rules. It differs in a few ways: the labels have no theme colour binding, it uses
    /// a different badge template selector, the adjust button is always secondary, a Separator sits
    /// on top, and the background follows the theme.
    /// </summary>
    private VerticalStackLayout CreateWhiteDesignLayout()
    {
        // Same visibility and style rules as the coloured title, but with no TextColor binding, so
        // the colour comes from whichever label style is active.
        var topRow = new Label
        {
            Style = StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle,
            Margin = new Thickness(2, 0),
        }
        .Bind(IsVisibleProperty, nameof(MyConsignmentDetailsSubHeaderViewModel.StatusTitle), converter: new IsStringNotNullOrEmptyConverter())
        .Bind(Label.TextProperty, nameof(MyConsignmentDetailsSubHeaderViewModel.StatusTitle))
        .AddTrueFalseDataTrigger(
            new Binding(path: nameof(MyConsignmentDetailsSubHeaderViewModel.UseLargerLabelDesign)),
            VisualElement.StyleProperty,
            StyleSheets.LabelAppStyleSheet.BodyMediumLabelStyle,
            StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle
        );

        // Same rules as the coloured subtitle: HeadlineSmall when UseLargerLabelDesign is true,
        // TitleMedium otherwise, and hidden when empty.
        var bottomRow = new Label
        {
            Style = StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle,
            VerticalOptions = LayoutOptions.Center,
            Margin = new Thickness(2, 4, 2, 0)
        }
        .Bind(IsVisibleProperty, nameof(MyConsignmentDetailsSubHeaderViewModel.StatusSubtitle), converter: new IsStringNotNullOrEmptyConverter())
        .Bind(Label.TextProperty, nameof(MyConsignmentDetailsSubHeaderViewModel.StatusSubtitle))
        .AddTrueFalseDataTrigger(
            new Binding(path: nameof(MyConsignmentDetailsSubHeaderViewModel.UseLargerLabelDesign)),
            VisualElement.StyleProperty,
            StyleSheets.LabelAppStyleSheet.HeadlineSmallLabelStyle,
            StyleSheets.LabelAppStyleSheet.TitleMediumLabelStyle
        );

        // The All condition needs both values true: UseWhiteDesign must be set and Badges must be
        // non-empty. For example, one badge with the flag false keeps the row hidden. Templates
        // come from MyConsignmentCellBadgeTemplateSelector rather than the details selector.
        var wrapLayout = new WrapLayout
        {
            Margin = new Thickness(0, 12, 0, 0),
            Padding = new Thickness(0)
        }
        .Bind(
            IsVisibleProperty,
            new List<BindingBase>
            {
                new Binding(nameof(MyConsignmentDetailsSubHeaderViewModel.UseWhiteDesign)),
                new Binding(path: nameof(MyConsignmentDetailsSubHeaderViewModel.Badges), converter: new IsListNotNullOrEmptyConverter()),
            },
            new VariableMultiValueConverter
            {
                ConditionType = MultiBindingCondition.All,
            }
        )
        .Bind(BindableLayout.ItemsSourceProperty, nameof(MyConsignmentDetailsSubHeaderViewModel.Badges))
        .ItemTemplateSelector(new MyConsignmentCellBadgeTemplateSelector());

        // Always secondary here, unlike the coloured layout where the style depends on
        // IsDalmeNixAvailable.
        var adjustDeliveryButton = new SecondaryButton()
        {
            Margin = new Thickness(0),
            Text = _translationService.Translate("MyConsignmentDetailsAdjustDelivery"),
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Start,
        }
        .Bind(Button.CommandProperty, nameof(MyConsignmentDetailsSubHeaderViewModel.AdjustDeliveryButtonComand))
        .Bind(IsVisibleProperty, nameof(MyConsignmentDetailsSubHeaderViewModel.IsAdjustDeliveryVisible));

        // Built with only the service provider, unlike the coloured layout's PrimaryButton, which
        // also receives true.
        var openDalmeNixButton = new PrimaryButton(_serviceProvider)
        {
            Margin = new Thickness(0),
            Text = _translationService.Translate("MyConsignmentDetailsOpenDalmeNix"),
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Start,
        }
        .Bind(IsVisibleProperty, nameof(MyConsignmentDetailsSubHeaderViewModel.IsDalmeNixAvailable))
        .Bind(Button.CommandProperty, nameof(MyConsignmentDetailsSubHeaderViewModel.OpenDalmeNixCommand));

        // Same Any rule as the coloured layout: the stack collapses when neither button is
        // visible.
        var buttonSrack = new VerticalStackLayout
        {
            Margin = new Thickness(2, 20, 2, 0),
            Padding = new Thickness(0),
            Spacing = 8,
            Children =
            {
                adjustDeliveryButton,
                openDalmeNixButton
            }
        }
        .Bind(
            IsVisibleProperty,
            new List<BindingBase>
            {
                new Binding(nameof(MyConsignmentDetailsSubHeaderViewModel.IsDalmeNixAvailable)),
                new Binding(nameof(MyConsignmentDetailsSubHeaderViewModel.IsAdjustDeliveryVisible)),
            },
            new VariableMultiValueConverter
            {
                ConditionType = MultiBindingCondition.Any,
            }
        );

        // The Separator stays outside the padded inner stack, so only the content block gets the
        // themed background, White in light and Black in dark.
        var mainStackLayout = new VerticalStackLayout
        {
            Spacing = 0,            
            Children =
            {
                new Separator()
                .Bind(IsVisibleProperty, nameof(MyConsignmentDetailsSubHeaderViewModel.UseWhiteDesign)),
                
                new VerticalStackLayout
                {
                    Spacing = 0,
                    Margin = new Thickness(0),
                    Padding = new Thickness(14, 16, 14, 20),
                    Children =
                    {
                        topRow,
                        bottomRow,
                        wrapLayout,
                        buttonSrack,
                    }
                }
                .AppThemeColorBinding(
                    VisualElement.BackgroundColorProperty,
                    light: AppColors.White,
                    dark: AppColors.Black)
            }
        }
        .Bind(IsVisibleProperty, nameof(MyConsignmentDetailsSubHeaderViewModel.IsViewVisible));

        // The constructor places this stack in the shared Grid and binds its visibility to
        // UseWhiteDesign.
        return mainStackLayout;
    }
}
