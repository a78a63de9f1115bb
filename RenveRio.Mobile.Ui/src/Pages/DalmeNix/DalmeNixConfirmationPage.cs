/*
 * Builds a result screen with a round success badge around an icon, a caption under it and a
 * footer action. The view model created in the constructor supplies the analytics page name, the
 * bound title, the icon, the caption and the footer's InputActionViewModel. While IsBusy is true,
 * the footer shows a spinner in place of the action.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Controls.Popups;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.DalmeNix;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.DalmeNix;

public class DalmeNixConfirmationPage : BaseDalmeNixPage<DalmeNixConfirmationViewModel>
{
    private readonly ITracker _tracker;
    public bool SetsOwnAnalyticsPageName { get; }

    public DalmeNixConfirmationPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // The flag is get-only and set only here, so the page always reports that it sets its own
        // analytics name.
        SetsOwnAnalyticsPageName = true;
        // GetRequiredService throws if no ITracker is registered, so constructing this page
        // requires that registration.
        _tracker = serviceProvider.GetRequiredService<ITracker>();

        ViewModel = new DalmeNixConfirmationViewModel(serviceProvider);
        // The name is chosen once, at construction. IsDeposit true gives the deposit name and
        // false gives the withdrawal name, and a later change to IsDeposit does not rename the
        // page.
        AnalyticsPageName = ViewModel.IsDeposit ? "mp24-confirmation-page-deposit" : "mp24-confirmation-page-withdrawal";

        // This is a string-path binding by property name, unlike the typed lambda bindings
        // elsewhere, so it resolves against whatever object the binding context holds.
        this.SetBinding(Page.TitleProperty, nameof(DalmeNixConfirmationViewModel.Title));
        
        InputActionView footerInputAction;

        // Row 0 scrolls the badge and caption. Row 1 is a single-cell footer where the spinner and
        // the separator-plus-InputActionView stack take turns according to IsBusy.
        Content = new Grid
        {
            RowDefinitions = Rows.Define(Star, Auto),
            Children =
            {
                new PostScrollView
                {
                    Content = new VerticalStackLayout
                    {
                        Padding = new Thickness(0, 40, 0, 0),
                        Spacing = 30,
                        Children =
                        {
                            new Border
                            {
                                // A 100-by-100 border with a corner radius of 50 gives a circle.
                                // The glyph is assigned once from IconGlyph rather than bound, so
                                // it does not follow later changes.
                                HeightRequest = 100,
                                WidthRequest = 100,
                                StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 50 },
                                HorizontalOptions = LayoutOptions.Center,
                                Padding = new Thickness(0),
                                BackgroundColor = AppColors.SignalSuccess,
                                Content = new PostIcon
                                {
                                    Glyph = ViewModel.IconGlyph,
                                    GlyphColor = AppColors.White,
                                    GlyphColorDark = AppColors.White,
                                    GlyphSize = 200
                                }
                            },
                            new Label
                            {
                                HorizontalOptions = LayoutOptions.Center,
                                Style = LabelAppStyleSheet.TitleLargeLabelStyle
                            }.Bind(Label.TextProperty, static (DalmeNixConfirmationViewModel vm) => vm.IconTitle)
                        }
                    }
                }.Row(0),

                new Grid
                {
                    Padding = new Thickness(0, 0, 0, 8),
                    Children =
                    {
                        new WaitSpinner()
                            .Bind(IsVisibleProperty, static (DalmeNixConfirmationViewModel vm) => vm.IsBusy),

                        new VerticalStackLayout
                        {
                            Children =
                            {
                                new Separator(), new InputActionView(serviceProvider,  ViewModel.InputActionViewModel)
                                .Assign(out footerInputAction)
                            }
                        }.Bind(IsVisibleProperty, static (DalmeNixConfirmationViewModel vm) => vm.IsBusy, convert: static (bool isBusy) => !isBusy)
                    }
                }.Row(1)
            }
        };
    }
}
