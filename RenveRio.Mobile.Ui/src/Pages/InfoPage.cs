using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using WebView = Microsoft.Maui.Controls.WebView;

namespace RenveRio.Mobile.Ui.Pages;

/// <summary>
/// An info page: the web content of the view model's info address, with its action button and
/// its button for more information below. Links the app can open itself are handed to it instead
/// of being loaded.
/// </summary>
public class InfoPage : BasePage<BaseInfoPageViewModel>
{
    private readonly IDeviceOrientationService _deviceOrientationService;
    private readonly WebView _webView;

    public InfoPage(IServiceProvider serviceProvider, BaseInfoPageViewModel viewModel) : base(serviceProvider)
    {
        // The view model is also the binding context, so the bindings below resolve against it.
        BindingContext = ViewModel = viewModel;
        _deviceOrientationService = serviceProvider.GetRequiredService<IDeviceOrientationService>();

        this.Bind(TitleProperty, nameof(ViewModel.PageTitle));

        _webView = new CustomWebView(serviceProvider)
            .Bind(WebView.SourceProperty, nameof(ViewModel.InfoUrl), convert: (string? url) => string.IsNullOrEmpty(url) ? null : (WebViewSource)url)
            .Bind(WebViewExtensions.AdditionalHttpHeadersProperty, nameof(ViewModel.AuthHeaders), BindingMode.OneWay);

        Content = new Grid
        {
            RowDefinitions = Rows.Define(Star, Auto),
            Children =
            {
                _webView.Row(0),
                new VerticalStackLayout
                {
                    Padding = new Thickness(16, 8, 16, 16),
                    Spacing = 8,
                    Children =
                    {
                        new PrimaryButton(serviceProvider)
                            .Bind(Button.TextProperty, nameof(ViewModel.ActionButtonTitle))
                            .Bind(Button.CommandProperty, nameof(ViewModel.ActionCommand))
                            .Bind(IsVisibleProperty, nameof(ViewModel.ActionButtonTitle), convert: (string? title) => !string.IsNullOrEmpty(title)),
                        new SecondaryButton()
                            .Bind(Button.TextProperty, nameof(ViewModel.InfoButtonTitle))
                            .Bind(Button.CommandProperty, nameof(ViewModel.InfoCommand))
                            .Bind(IsVisibleProperty, nameof(ViewModel.InfoButtonTitle), convert: (string? title) => !string.IsNullOrEmpty(title)),
                    }
                }.Row(1)
            }
        };
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        _webView.Navigating += OnNavigating;

        if (!ViewModel.IsRotationAllowed())
        {
            _deviceOrientationService.FixOrientationToPortrait();
        }

        // The headers are set before the content loads, so the first request already carries them.
        ViewModel.LoadHeaderCommand.Execute().Subscribe();
        ViewModel.LoadCommand.Execute().Subscribe();
    }

    protected override void OnDisappearing()
    {
        _webView.Navigating -= OnNavigating;

        if (!ViewModel.IsRotationAllowed())
        {
            _deviceOrientationService.EnableRotation();
        }

        base.OnDisappearing();
    }

    private void OnNavigating(object? sender, WebNavigatingEventArgs e)
    {
        if (ViewModel.CanHandleNavigation(e.Url))
        {
            e.Cancel = true;
            ViewModel.NavigateCommand.Execute(e.Url).Subscribe();
        }
    }
}
