/*
 * Builds the dashboard "more" page entirely in C# markup: a header card showing the account state
 * and a login or logout button, above a scrollable list of menu sections and a footer with the app
 * version. The constructor creates its own DashboardMoreViewModel, starts its LoadCommand and then
 * builds the view tree. Every control binds to view model properties by name, so the page only
 * displays state and forwards taps to commands. After the tree exists, a final binding sizes a
 * yellow band to half the header card's height, so the card appears to sit across the band's lower
 * edge.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Disposables;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Pages.Base.Abstraction;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.Dashboard;
using ReactiveUI;
using ReactiveUI.Maui;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.Dashboard;

/// <summary>
/// Page for the dashboard's "more" tab. It also implements IRemoveNavbarShadowPage and turns the
/// shell navigation bar shadow off itself in the constructor.
/// </summary>
public class DashboardMorePage : BaseDashboardPage<DashboardMoreViewModel>, IRemoveNavbarShadowPage
{
    /// <summary>
    /// All setup runs here, in this order: view model, load, title, layout, and then the band
    /// height binding, which needs controls captured while the layout was built.
    /// </summary>
    public DashboardMorePage(IServiceProvider serviceProvider)
        : base(serviceProvider)
    {
        // The view model is assigned before the layout is built because the account grid's tap
        // gesture further down receives this instance directly as its source. A null value at that
        // point would leave that gesture without its command.
        ViewModel = new DashboardMoreViewModel(serviceProvider);
        // A ReactiveCommand's Execute observable does nothing until something subscribes to it, so
        // the empty Subscribe is what actually starts loading. The subscription goes into
        // SubscriptionDisposables, so its lifetime is tied to that collection from the base page.
        ViewModel.LoadCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);

        // Turns off the shell navigation bar shadow so the bar meets the yellow header band
        // without a visible edge.
        Shell.SetNavBarHasShadow(this, false);
        // The title comes from the translation service by key, not from a literal string.
        Title = TranslationService.Translate("DashboardMenuTitle");
        
        // Declared before the layout so the yellow band grid, captured by Assign inside the
        // initializer, can still be reached after Content is set. The null! only satisfies the
        // compiler until Assign fills it in.
        Grid titleBorderBinding = null!;

        // The root grid has two rows: an Auto row for the header, sized to its content, and a Star
        // row for the scroll view, which takes the rest. RowSpacing 0 keeps the header and the
        // list flush against each other.
        Content = new Grid
                {
                    RowSpacing = 0,
                    RowDefinitions = Rows.Define(Auto, Star),
                    Children =
                    {
                        new Grid
                        {
                            // This grid has no row or column definitions, so the yellow band and
                            // the bordered card share one cell. The band is added first and is
                            // therefore drawn underneath the card.
                            Children =
                            {
                                new Grid
                                {
                                    // VerticalOptions Start pins the band to the top of the cell,
                                    // so it covers only the height given by the binding at the end
                                    // of the constructor and not the whole card.
                                    BackgroundColor = AppColors.PostYellow,
                                    HorizontalOptions = LayoutOptions.Fill,
                                    VerticalOptions = LayoutOptions.Start
                                }.Assign(out titleBorderBinding),
                                new Border
                                {
                                    Margin = new Thickness(16, 0),
                                    Content = new VerticalStackLayout()
                                        .Invoke(t => t.Children.Add(new Grid
                                        {
                                            Children =
                                            {
                                                new WaitSpinner(60, 15){
                                                    // The spinner and the account grid sit in the same
                                                    // cell. The spinner binds to IsBusy, and the account
                                                    // grid binds to the inverse of IsBusy, so only one
                                                    // of them shows at a time: spinner while busy,
                                                    // account details otherwise.
                                                    VerticalOptions = LayoutOptions.Center,
                                                    HorizontalOptions = LayoutOptions.Start //just to allign the waitspinner radius                                                    
                                                }
                                                .Bind(IsVisibleProperty, nameof(ViewModel.IsBusy)),
                                                new Grid
                                                {
                                                    Margin = new Thickness(16, 8),
                                                    ColumnDefinitions = Columns.Define(Star, Auto),
                                                    RowDefinitions = Rows.Define(Star, Star),
                                                    Children =
                                                    {
                                                        new Label
                                                        {
                                                            // The title is aligned to the bottom of row 0 and
                                                            // the subtitle to the top of row 1, so the two lines
                                                            // meet in the middle of the card. The subtitle is
                                                            // also set as the title's semantic hint, and its own
                                                            // label is removed from the accessibility tree, so a
                                                            // screen reader announces it once, with the title.
                                                            // On screen the subtitle is shown upper-cased by
                                                            // TextCaseConverter.
                                                            VerticalOptions = LayoutOptions.End,
                                                            Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                                                            Margin = 0
                                                        }
                                                            .Row(0)
                                                            .Column(0)
                                                            .Bind(Label.TextProperty, nameof(ViewModel.AccountCardTitle))
                                                            .Bind(SemanticProperties.HintProperty, nameof(ViewModel.AccountCardSubtitle)),
                                                        new Label
                                                        {
                                                            VerticalOptions = LayoutOptions.Start,
                                                            Style = LabelAppStyleSheet.LabelMediumLabelStyle,
                                                            Margin = 0
                                                        }
                                                            .Row(1)
                                                            .Column(0)
                                                            .Bind(Label.TextProperty, nameof(ViewModel.AccountCardSubtitle), convert: new TextCaseConverter { Type = TextCaseType.Upper })
                                                            .SetAccessibilityIsInAccessibleTree(false),
                                                        new PrimaryButton(ServiceProvider)
                                                        {
                                                            VerticalOptions = LayoutOptions.Center,
                                                            Text = TranslationService.Translate("Login")
                                                        }
                                                            .Row(0)
                                                            .Column(1)
                                                            .RowSpan(2)
                                                            .Bind(Button.CommandProperty, nameof(ViewModel.LoginCommand))
                                                            .Bind(IsVisibleProperty, nameof(ViewModel.IsLoggedIn), convert: new InvertedBoolConverter()),
                                                        new SecondaryButton
                                                        {
                                                            VerticalOptions = LayoutOptions.Center,
                                                            Text = TranslationService.Translate("Logout")
                                                        }
                                                            .Row(0)
                                                            .Column(1)
                                                            .RowSpan(2)
                                                            .Bind(Button.CommandProperty, nameof(ViewModel.LoginCommand))
                                                            .Bind(IsVisibleProperty, nameof(ViewModel.IsLoggedIn))
                                                    }
                                                }.Bind(IsVisibleProperty, nameof(ViewModel.IsBusy), convert: new InvertedBoolConverter())
                                                .BindTapGesture(nameof(ViewModel.OpenMyAccountCommand), ViewModel)
                                            }
                                        }))
                                        .Invoke(t => t.Children.Add(new Separator
                                        {
                                            HeightRequest = 2,
                                        }.AppThemeColorBinding(BackgroundColorProperty, AppColors.PostYellow, AppColors.PostYellow)))
                                }.AppThemeColorBinding(BackgroundColorProperty, AppColors.White, AppColors.Black).Assign(out var titleBorder)
                            }
                        }.Row(0),
                        new PostScrollView
                        {
                            Content = new VerticalStackLayout
                            {
                                Margin = new Thickness(16),
                                Spacing = 12,
                                Children =
                                {
                                    new MenuListHeaderView
                                    {
                                        // Header rows each take a glyph, a bound title and a bound
                                        // command for the right glyph. The third header is shown
                                        // only while HasHouseServices is true. The MenuListView
                                        // entries after them take their items from the view
                                        // model's section collections.
                                        Glyph = "ô",
                                        HasSeparator = true,
                                        RightGlyph = "Ô"
                                    }
                                    .Bind(MenuListHeaderView.TitleProperty, nameof(ViewModel.NewsTitle))
                                    .Bind(MenuListHeaderView.RightGlyphCommandProperty, nameof(ViewModel.OpenNewsCommand)),
                                    new MenuListHeaderView
                                    {
                                        Glyph = "ŀ",
                                        HasSeparator = true,
                                        RightGlyph = "Ô"
                                    }
                                    .Bind(MenuListHeaderView.TitleProperty, nameof(ViewModel.MyActivitiesTitle))
                                    .Bind(MenuListHeaderView.RightGlyphCommandProperty, nameof(ViewModel.OpenMyActivitiesCommand)),
                                    new MenuListHeaderView
                                    {
                                        Glyph = "ļ",
                                        HasSeparator = true,
                                        RightGlyph = "Ô"
                                    }
                                    .Bind(MenuListHeaderView.TitleProperty, nameof(ViewModel.HouseServiceTitle))
                                    .Bind(IsVisibleProperty, nameof(ViewModel.HasHouseServices))
                                    .Bind(MenuListHeaderView.RightGlyphCommandProperty, nameof(ViewModel.OpenHouseServiceCommand)),
                                    new MenuListView
                                    {
                                        Glyph = "Ê"
                                    }
                                    .Bind(MenuListView.TitleProperty, nameof(ViewModel.SettingsTitle))
                                    .Bind(MenuListView.SectionsProperty, nameof(ViewModel.SettingsMenuListSections)),
                                    new MenuListView
                                    {
                                        Glyph = "î"
                                    }
                                    .Bind(MenuListView.TitleProperty, nameof(ViewModel.LocationAndPricesTitle))
                                    .Bind(MenuListView.SectionsProperty, nameof(ViewModel.LocationMenuListSections)),
                                    new MenuListView
                                    {
                                        Glyph = "¥"
                                    }
                                    .Bind(MenuListView.TitleProperty, nameof(ViewModel.ServicesTitle))
                                    .Bind(MenuListView.SectionsProperty, nameof(ViewModel.ServicesMenuListSections)),
                                    new MenuListView
                                    {
                                        Glyph = "Ü"
                                    }
                                    .Bind(MenuListView.TitleProperty, nameof(ViewModel.ContactTitle))
                                    .Bind(MenuListView.SectionsProperty, nameof(ViewModel.ContactMenuListSections)),
                                    new Grid
                                    {
                                        Margin = new Thickness(0, 16, 0, 0),
                                        HorizontalOptions = LayoutOptions.Fill,
                                        ColumnDefinitions = Columns.Define(Star, Star),
                                        Children =
                                        {
                                            new InfoTextButtonView(ServiceProvider)
                                            {
                                                // The footer splits into two equal Star columns: the
                                                // app version on the left, whose click runs
                                                // OpenSystemReportCommand, and the image on the
                                                // right, whose tap gesture is bound by command name
                                                // only, without a source passed in.
                                                InfoGlyphSize = 16,
                                                LabelStyle = LabelAppStyleSheet.LabelMediumLabelDisabledStyle,
                                            }
                                            .Column(0)
                                            .Bind(InfoTextButtonView.TextProperty, nameof(ViewModel.AppVersion))
                                            .Bind(InfoTextButtonView.ClickedCommandProperty, nameof(ViewModel.OpenSystemReportCommand)),
                                            new Image
                                            {
                                                Source = "smslogo"
                                            }
                                            .Column(1)
                                            .BindTapGesture(nameof(ViewModel.SwissMadeSoftwareCommand))
                                        }
                                    }
                                }
                            }
                        }.Row(1)
                    }
                }
                .AppThemeColorBinding(BackgroundColorProperty, StyleConstants.DashboardBackgroundColor, StyleConstants.DashboardBackgroundColorDark);

        // Binds the yellow band's HeightRequest to half the bordered card's Height through a
        // MultiMathExpressionConverter evaluating "x0 / 2". For example, a card 120 units tall
        // gives a 60-unit band, so only the top half of the card lies over yellow. This binding is
        // set only here, after Content is assigned, because both controls exist only once the tree
        // has been built. It follows later size changes of the card.
        titleBorderBinding.Bind(HeightRequestProperty, new List<BindingBase> { new Binding(nameof(titleBorder.Height), source: titleBorder) }, new MultiMathExpressionConverter(), "x0 / 2");
    }
}
