/*
 * Builds a scrollable page of ten buttons, each running a command on the page's view model. The
 * button labels are fixed text, and some buttons also pass a fixed parameter. The constructor sets
 * the title, creates the view model and builds the whole layout in one expression, so there is no
 * shared state or call order to keep.
 */
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.ViewModel.Pages.ControlPages;
using RenveRio.Mobile.ViewModel.Pages;

namespace RenveRio.Mobile.Ui.Pages.ControlPages;

/// <summary>
/// The generic base fixes the view model type, so each nameof below must name a member of
/// BasePagesViewModel; renaming a command there breaks the build instead of silently breaking a
/// binding.
/// </summary>
public class BasePagesPage : BaseTabBarPage<BasePagesViewModel>
{
    /// <summary>
    /// Every button gets ServiceProvider, the provider that is handed to the base here.
    /// </summary>
    public BasePagesPage(IServiceProvider serviceProvider)
        : base(serviceProvider)
    {
        // The title, like every button text, is a literal and is not passed through translation.
        Title = "Pages";
        // The view model is constructed directly with the service provider rather than resolved
        // from it, so each page instance gets its own view model.
        ViewModel = new BasePagesViewModel(serviceProvider);

        // The layout is one column with 16 units of padding and 8 between buttons, inside a scroll
        // view so all ten buttons stay reachable when the screen is short.
        Content = new PostScrollView()
        {
            Content = new VerticalStackLayout
            {
                Padding = new(16),
                Spacing = 8,
                Children =
                {
                    new PrimaryButton(ServiceProvider)
                        {
                            // This button sets no CommandParameter, so its command receives null.
                            // The six NoWayPage buttons below share one command and differ only in
                            // the NoWayPageType they pass. The three AppUpdateInfoPage buttons
                            // each bind a command of their own.
                            Text = "NoConnectionPage",
                            IsEnabled = true,
                        }
                        .Bind(Button.CommandProperty, nameof(ViewModel.NoConnectionPageCommand)),

                    new PrimaryButton(ServiceProvider)
                        {
                            Text = "NoWayPage - AutoLogin",
                            IsEnabled = true,
                            CommandParameter = NoWayPageType.AutoLogin,
                        }
                        .Bind(Button.CommandProperty, nameof(ViewModel.NoWayPageCommand)),

                    new PrimaryButton(ServiceProvider)
                        {
                            Text = "NoWayPage - ForceUpdate",
                            IsEnabled = true,
                            CommandParameter = NoWayPageType.ForceUpdate,
                        }
                        .Bind(Button.CommandProperty, nameof(ViewModel.NoWayPageCommand)),

                    new PrimaryButton(ServiceProvider)
                        {
                            Text = "NoWayPage - Login",
                            IsEnabled = true,
                            CommandParameter = NoWayPageType.Login,
                        }
                        .Bind(Button.CommandProperty, nameof(ViewModel.NoWayPageCommand)),

                    new PrimaryButton(ServiceProvider)
                        {
                            Text = "NoWayPage - SessionExpired",
                            IsEnabled = true,
                            CommandParameter = NoWayPageType.SessionExpired,
                        }
                        .Bind(Button.CommandProperty, nameof(ViewModel.NoWayPageCommand)),

                    new PrimaryButton(ServiceProvider)
                        {
                            Text = "NoWayPage - UnknownError",
                            IsEnabled = true,
                            CommandParameter = NoWayPageType.UnknownError,
                        }
                        .Bind(Button.CommandProperty, nameof(ViewModel.NoWayPageCommand)),

                    new PrimaryButton(ServiceProvider)
                        {
                            Text = "NoWayPage - UnsecuredConnection",
                            IsEnabled = true,
                            CommandParameter = NoWayPageType.UnsecuredConnection,
                        }
                        .Bind(Button.CommandProperty, nameof(ViewModel.NoWayPageCommand)),

                    new PrimaryButton(ServiceProvider)
                        {
                            Text = "AppUpdateInfoPage - Single Migration",
                            IsEnabled = true,
                        }
                        .Bind(Button.CommandProperty, nameof(ViewModel.SingleAppUpdateInfoCommand)),

                    new PrimaryButton(ServiceProvider)
                        {
                            Text = "AppUpdateInfoPage - Multiple Migrations",
                            IsEnabled = true,
                        }
                        .Bind(Button.CommandProperty, nameof(ViewModel.MultipleAppUpdateInfoCommand)),

                    new PrimaryButton(ServiceProvider)
                        {
                            Text = "AppUpdateInfoPage - Long Migrations",
                            IsEnabled = true,
                        }
                        .Bind(Button.CommandProperty, nameof(ViewModel.LongAppUpdateInfoCommand)),
                },
            },
        };
    }
}
