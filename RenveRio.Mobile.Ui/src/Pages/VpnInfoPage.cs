/*
 * Builds a page explaining a VPN check, with a themed image, a title and a description. Below them
 * is an area that shows one of three views, chosen by the view model's CurrentState. The strings
 * "Loading", "ConnectionFailed" and "ConnectionPossible" link each view to that state through a
 * two-way binding on the StateContainer.CurrentState property. The view model's LoadCommand starts
 * as soon as the page is built. If the load fails, a retry button runs the same command again. If
 * a connection is possible, a button runs ProceedAnywayCommand.
 */
using CommunityToolkit.Maui.Layouts;
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Pages.Base.Abstraction;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages;
using System;
using System.Collections.Generic;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages;

public class VpnInfoPage : BasePage<VpnInfoViewModel>, ILogoPage
{
    public VpnInfoPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // The view model is created here from the same service provider rather than passed in. A
        // ReactiveCommand's Execute returns a cold observable, so the empty Subscribe is what
        // actually starts the first load. The commands bound below by name, which have no explicit
        // source, resolve against this view model.
        ViewModel = new VpnInfoViewModel(serviceProvider);
        ViewModel.LoadCommand.Execute().Subscribe();

        // The ScrollView keeps everything reachable when it is taller than the screen. In the
        // grid, row 0 is Star, so the explanatory text takes the remaining space. Row 1 is Auto,
        // so it is only as tall as the state view currently shown.
        Content = new ScrollView
        {
            Content = new Grid
            {
                Margin = new Thickness(16),

                RowDefinitions = Rows.Define(Star, Auto),

                Children =
                {
                    new VerticalStackLayout
                    {
                        // The stack is laid out top to bottom: the image, then the title, then the
                        // description. Both texts come from TranslationService keys when the page
                        // is built and are not rebound later.
                        Children =
                        {
                            new Image
                            {
                                // The image source comes from the app theme: "vpn_info" in light
                                // mode and "vpn_info_dark" in dark mode, so it switches when the
                                // theme changes.
                                BackgroundColor = AppColors.Transparent,
                                HorizontalOptions = LayoutOptions.Center,
                                VerticalOptions = LayoutOptions.Start,
                                Margin = new Thickness(16, 16)
                            }
                            .AppThemeBinding(Image.SourceProperty, "vpn_info", "vpn_info_dark"),

                            new Label
                            {
                                Style = LabelAppStyleSheet.TitleLargeLabelStyle,
                                Text = TranslationService.Translate("VpnInfoTitle"),
                                VerticalOptions = LayoutOptions.Start,
                                HorizontalOptions = LayoutOptions.Center,
                                HorizontalTextAlignment = TextAlignment.Center,
                                VerticalTextAlignment = TextAlignment.Start,
                                Margin = new Thickness(0, 0, 0, 16)
                            },

                            new Label
                            {
                                Style = LabelAppStyleSheet.BodyMediumLabelDisabledStyle,
                                Text = TranslationService.Translate("VpnInfoDescription"),
                                VerticalOptions = LayoutOptions.Start,
                                HorizontalOptions = LayoutOptions.Center,
                                HorizontalTextAlignment = TextAlignment.Center,
                                VerticalTextAlignment = TextAlignment.Start,
                            }
                        }
                    }
                    .Row(0),

                    new VerticalStackLayout()
                    .Row(1)
                    .Bind(StateContainer.CurrentStateProperty,
                        getter: (VpnInfoViewModel vm) => vm.CurrentState,
                        setter: (VpnInfoViewModel vm, string currentState) => vm.CurrentState = currentState)
                    .SetStateViews(new List<View>
                    {
                        /* Loading State */
                        new Grid
                        {
                            // This is the view for the "Loading" state. The Auto column fits the
                            // spinner, and the Star column gives the rest of the row to the
                            // loading text.
                            ColumnDefinitions = Columns.Define(Auto, Star),
                            HorizontalOptions = LayoutOptions.Center,

                            Children =
                            {
                                new WaitSpinner(30f, 10f)
                                {
                                    // The spinner is set running when it is created and is never
                                    // stopped here. It only shows while the container's current
                                    // state is "Loading".
                                    IsRunning = true,
                                    VerticalOptions = LayoutOptions.Center
                                }
                                .Column(0),

                                new Label
                                {
                                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                    Text = TranslationService.Translate("VpnInfoLoadingState"),
                                    VerticalOptions = LayoutOptions.Center
                                }
                                .Column(1)
                            }
                        }
                        .AddState("Loading")!,

                        /* Failed State*/
                        new VerticalStackLayout
                        {
                            Spacing = 16,
                            Children =
                            {
                                new InfoView
                                {
                                    // This is the view for the "ConnectionFailed" state. It uses
                                    // error colours, with a separate colour for dark mode. Its
                                    // button binds by name to LoadCommand, so tapping it repeats
                                    // the same load the constructor started, which lets the state
                                    // move back through "Loading".
                                    SubTitle = TranslationService.Translate("VpnInfoFailedStateDescription"),
                                    InfoColor = AppColors.SignalError,
                                    InfoColorDark = AppColors.SignalErrorDM,
                                    Glyph = "ņ",
                                },

                                new PrimaryButton(serviceProvider)
                                {
                                    Text = TranslationService.Translate("VpnInfoFailedStateActionText")
                                }
                                .Bind(Button.CommandProperty, nameof(ViewModel.LoadCommand))
                            }
                        }
                        .AddState("ConnectionFailed")!,

                        /* Possible State*/
                        new VerticalStackLayout
                        {
                            Spacing = 16,
                            Children =
                            {
                                new InfoView
                                {
                                    // This is the view for the "ConnectionPossible" state. It uses
                                    // informational colours for light and dark mode. Its button
                                    // binds by name to ProceedAnywayCommand, and what happens
                                    // after that is left to the view model.
                                    SubTitle = TranslationService.Translate("VpnInfoPossibleStateDescription"),
                                    InfoColor = AppColors.AccentBlue,
                                    InfoColorDark = AppColors.SignalInformationDM,
                                    Glyph = "ł",
                                },

                                new PrimaryButton(serviceProvider)
                                {
                                    Text = TranslationService.Translate("VpnInfoPossibleStateActionText")
                                }
                                .Bind(Button.CommandProperty, nameof(ViewModel.ProceedAnywayCommand))
                            }
                        }
                        .AddState("ConnectionPossible")!
                    })
                }
            }
        };
    }
}
