/*
 * Shows a splash screen: the app logo, centred on a yellow background, with a busy spinner below
 * it. The logo's source is bound to the view model's AppLogoSource. Once the page appears, it runs
 * the view model's OnAppearingCommand on the UI dispatcher.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.ViewModel.Pages;
using ReactiveUI;
using ReactiveUI.Maui;
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages;

public class SplashScreenPage : ReactiveContentPage<SplashScreenPageViewModel>
{
    public SplashScreenPage(SplashScreenPageViewModel viewModel)
    {
        // The view model is assigned first because the logo binding below reads ViewModel as its
        // explicit source at the moment it is created.
        this.ViewModel = viewModel;
        BackgroundColor = AppColors.PostYellow;

        Content = new Grid
        {
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center,

            RowDefinitions = Rows.Define(Star, Auto, Star),
            ColumnDefinitions = Columns.Define(Star),

            Children =
            {
                new Image
                {
                    Aspect = Aspect.AspectFit,
                    MaximumHeightRequest = 144,
                    MaximumWidthRequest = 200,
                }
                .Bind(Image.SourceProperty, nameof(ViewModel.AppLogoSource), source: ViewModel)
                .Row(1),

                new ActivityIndicator
                {
                    IsRunning = true,
                    WidthRequest = 32,
                    HeightRequest = 32,
                    Color = AppColors.Black,
                    BackgroundColor = AppColors.Transparent,
                    IsVisible = true,
                }
                .Row(2)
                .Top()
            }
        };
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        try
        {
            // The one-millisecond delay lets OnAppearing return before the command starts. Because
            // of ConfigureAwait(false), the code after it may run off the UI thread, so the next
            // step dispatches back.
            await Task.Delay(1).ConfigureAwait(false);

            // Awaiting the command's observable waits until its execution completes. Only a
            // cancelled task is swallowed.
            await Dispatcher.DispatchAsync(async () => await ViewModel.OnAppearingCommand.Execute()).ConfigureAwait(false);
        }
        catch (TaskCanceledException)
        {
            // ignore;
        }
    }
}
