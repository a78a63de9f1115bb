/*
 * Builds a showcase page that displays the app's custom button controls and label text styles, so
 * their enabled, disabled, loading and icon variants can be compared side by side. The whole
 * visual tree is created once in the constructor and assigned to Content, and nothing is rebuilt
 * afterwards. The interactive samples are bound by property name to the view model's TestCommand,
 * so every tappable sample shares that one command. The view model is created and assigned before
 * the tree is built, and the base page supplies the ServiceProvider that some controls require.
 */
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.ControlPages;

namespace RenveRio.Mobile.Ui.Pages.ControlPages;

/// <summary>
/// Page with a single constructor and no other members; the generic argument ties the base tab-bar
/// page to BasicComponentsViewModel, which provides the ViewModel property whose TestCommand the
/// bindings below refer to.
/// </summary>
public class BasicComponentsPage : BaseTabBarPage<BasicComponentsViewModel>
{
    /// <summary>
    /// The same provider is handed to the base class and to the view model, and child controls
    /// later read it back through the inherited ServiceProvider property. Only PrimaryButton takes
    /// it as a constructor argument; SecondaryButton and the icon buttons are created without it.
    /// </summary>
    public BasicComponentsPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // Plain text title for the page, set before any content is built.
        Title = "Basic components";
        // A new view model is constructed here, so each page instance has its own; it must exist
        // before the bindings below can find TestCommand through it.
        ViewModel = new BasicComponentsViewModel(serviceProvider);

        // A PostScrollView wraps one VerticalStackLayout with padding 16 and spacing 8, so the
        // long list of samples can scroll. Children are laid out top to bottom in declaration
        // order: the button section, a row of icon-only buttons, a Separator, and then the
        // typography section.
        Content = new PostScrollView
        {
            Content = new VerticalStackLayout
            {
                Padding = 16,
                Spacing = 8,
                Children =
                {
                    new Label
                    {
                        // Section headers use LabelLargeLabelStyle, the same style shown again as
                        // the last typography sample. Each button type appears twice, once with
                        // IsEnabled true and once false. The two loading samples are configured
                        // differently: one supplies an IconButton and the other a disabled
                        // PrimaryButton as Button. The Bind calls from
                        // CommunityToolkit.Maui.Markup take a property path string, and nameof
                        // only checks that the member name exists at compile time. The path is
                        // still resolved at runtime against the binding context, so a context
                        // without TestCommand leaves these buttons with no command. Color pairs
                        // such as GlyphColor and GlyphColorDark give a separate value for the dark
                        // theme.
                        Text = "RenveRio Buttons",
                        Style = LabelAppStyleSheet.LabelLargeLabelStyle
                    },
                    new PrimaryButton(ServiceProvider)
                    {
                        Text = "PrimaryButton Enabled",
                        IsEnabled = true,
                    },

                    // Add disabled state button
                    new PrimaryButton(ServiceProvider)
                    {
                        Text = "PrimaryButton Disabled",
                        IsEnabled = false,
                    },
                    new SecondaryButton
                    {
                        Text = "SecondaryButton Enabled",
                        IsEnabled = true,
                    },

                    // Add disabled state button
                    new SecondaryButton
                    {
                        Text = "SecondaryButton Disabled",
                        IsEnabled = false,
                    },

                    // Add loading state button
                    new LoadingIndicatorOnButton
                    {
                        IsLoading = true,
                        Text = "LoadingIndicatorOnButton",
                        IconButton = new PostIconButton
                        {
                            WidgetLocation = WidgetButton.PostButtonWidgetLocation.Right,
                            Glyph = "Ê",
                            GlyphColor = StyleConstants.PrimaryButtonTextColor,
                            GlyphColorDark = StyleConstants.PrimaryButtonTextColorDark,
                            TextColor = StyleConstants.PrimaryButtonTextColor,
                            TextColorDark = StyleConstants.PrimaryButtonTextColorDark,
                            WidgetBackgroundColor = StyleConstants.PrimaryButtonBackgroundColor,
                            WidgetBackgroundColorDark = StyleConstants.PrimaryButtonBackgroundColorDark,
                            HasBorder = true
                        }
                    }
                    .Bind(LoadingIndicatorOnButton.OnTapCommandProperty, nameof(ViewModel.TestCommand)),
                    // Add loading state with disabled button
                    new LoadingIndicatorOnButton
                    {
                        IsLoading = true,
                        Text = "LoadingIndicatorOnButton",
                        Button = new PrimaryButton(ServiceProvider)
                        {
                            IsEnabled = false,
                        }
                    }
                    .Bind(LoadingIndicatorOnButton.OnTapCommandProperty, nameof(ViewModel.TestCommand)),

                    new PostIconPrimaryButton
                    {
                        Glyph = "Â",
                        Text = "PostIconPrimaryButton"
                    }.Bind(WidgetButton.CommandProperty, nameof(ViewModel.TestCommand)),
                    new PostIconSecondaryButton
                    {
                        Glyph = "Â",
                        Text = "PostIconSecondaryButton"
                    }.Bind(WidgetButton.CommandProperty, nameof(ViewModel.TestCommand)),
                    new PostIconButton
                    {
                        HasBorder = true,
                        Glyph = "Ķ",
                        GlyphColor = AppColors.PostYellow,
                        GlyphColorDark = AppColors.SignalInformation,
                        Text = "Buttontext"
                    }.Bind(WidgetButton.CommandProperty, nameof(ViewModel.TestCommand)),
                    new PostIconButton
                    {
                        HasBorder = true,
                        Glyph = "Ķ",
                        Text = "Buttontext"
                    }.Bind(WidgetButton.CommandProperty, nameof(ViewModel.TestCommand)),
                    new PostIconButton
                    {
                        HasBorder = true,
                        Glyph = "Ê",
                        Text = "Buttontext",
                        IsEnabled = false
                    }.Bind(WidgetButton.CommandProperty, nameof(ViewModel.TestCommand)),
                    new PostIconButton
                    {
                        HasBorder = true,
                        WidgetLocation = WidgetButton.PostButtonWidgetLocation.Right,
                        Glyph = "ċ",
                        Text = "Buttontext"
                    }.Bind(WidgetButton.CommandProperty, nameof(ViewModel.TestCommand)),
                    new HorizontalStackLayout
                    {
                        HorizontalOptions = LayoutOptions.Fill,
                        Children =
                        {
                            new PostIconButton
                            {
                                // These icon-only buttons have no Text, so SemanticDescription is
                                // their only accessible name for screen readers. The
                                // HorizontalStackLayout with Fill places them left to right. The
                                // third button is 72 by 72 with CornerRadius 36, half of its
                                // width, which makes it a circle. Its margin of 16 on the right
                                // and 32 at the bottom sets it apart from the others. It uses
                                // black glyph colors in both themes on a yellow background.
                                SemanticDescription = "Letter",
                                Glyph = "I",
                                GlyphSize = 40.0
                            }.Bind(WidgetButton.CommandProperty, nameof(ViewModel.TestCommand)),
                            new PostIconButton
                            {
                                SemanticDescription = "Parcel",
                                Glyph = "H",
                                GlyphSize = 40.0,
                                IsEnabled = false
                            }.Bind(WidgetButton.CommandProperty, nameof(ViewModel.TestCommand)),
                            new PostIconButton
                            {
                                SemanticDescription = "Scanner",
                                WidthRequest = 72,
                                HeightRequest = 72,
                                CornerRadius = 36,
                                Margin = new Thickness(0, 0, 16, 32),
                                GlyphColor = AppColors.Black,
                                GlyphColorDark = AppColors.Black,
                                WidgetBackgroundColor = AppColors.PostYellow,
                                GlyphSize = 32.0,
                                Glyph = "~"
                            }.Bind(WidgetButton.CommandProperty, nameof(ViewModel.TestCommand))
                        }
                    },
                    new Separator(),
                    // Typography
                    new Label
                    {
                        Text = "Typography",
                        Style = LabelAppStyleSheet.LabelLargeLabelStyle
                    },
                    new Label
                    {
                        Text = "This is a HeadlineSmallLabelStyle",
                        Style = LabelAppStyleSheet.HeadlineSmallLabelStyle
                    },
                    new Label
                    {
                        Text = "This is a TitleLargeLabelStyle",
                        Style = LabelAppStyleSheet.TitleLargeLabelStyle
                    },
                    new Label
                    {
                        Text = "This is a TitleMediumLabelStyle",
                        Style = LabelAppStyleSheet.TitleMediumLabelStyle
                    },
                    new Label
                    {
                        Text = "This is a TitleSmallLabelStyle",
                        Style = LabelAppStyleSheet.TitleSmallLabelStyle
                    },
                    new Label
                    {
                        Text = "This is a BodyLargeLabelStyle",
                        Style = LabelAppStyleSheet.BodyLargeLabelStyle
                    },
                    new Label
                    {
                        Text = "This is a BodyMediumLabelStyle",
                        Style = LabelAppStyleSheet.BodyMediumLabelStyle
                    },
                    new Label
                    {
                        Text = "This is a LabelLargeLabelStyle",
                        Style = LabelAppStyleSheet.LabelLargeLabelStyle
                    },
                    new Label
                    {
                        Text = "This is a LabelMediumLabelStyle",
                        Style = LabelAppStyleSheet.LabelMediumLabelStyle
                    },
                }
            }
        };
    }
}
