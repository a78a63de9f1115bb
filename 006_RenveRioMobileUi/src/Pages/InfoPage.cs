using System.Reactive.Disposables;
using System.Reactive.Linq;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages;

/// <summary>
/// Info page of a feature: the feature's CMS content in a web view, with a button for more
/// information and a button that starts the feature. What is shown and what the buttons do comes
/// from the view model the caller passes in.
/// </summary>
public class InfoPage : BasePage<BaseInfoPageViewModel>
{
    private readonly WebView _webView;

    public InfoPage(IServiceProvider serviceProvider, BaseInfoPageViewModel viewModel) : base(serviceProvider)
    {
        ViewModel = viewModel;
        ViewModel.LoadCommand.Execute().Subscribe();
        ViewModel.LoadHeaderCommand.Execute().Subscribe();

        this.Bind(TitleProperty, nameof(ViewModel.PageTitle));

        // Requests from the web view carry the view model's AuthHeaders.
        _webView = new CustomWebView(ServiceProvider)
            .Bind(WebViewExtensions.AdditionalHttpHeadersProperty, nameof(ViewModel.AuthHeaders));
        // Links in the content that the app can handle are taken out of the web view.
        _webView.Navigating += WebView_Navigating;

        Content = new Grid
        {
            RowDefinitions = Rows.Define(Star, Auto),
            RowSpacing = 0,
            Children =
            {
                _webView.Row(0),
                new StickyButtonView
                {
                    Content = new VerticalStackLayout
                    {
                        Spacing = 8,
                        Children =
                        {
                            new SecondaryButton()
                                .Bind(Button.TextProperty, nameof(ViewModel.InfoButtonTitle))
                                .Bind(Button.CommandProperty, nameof(ViewModel.InfoCommand))
                                .Bind(IsVisibleProperty, nameof(ViewModel.InfoButtonTitle), converter: new IsStringNotNullOrEmptyConverter()),
                            new PrimaryButton(ServiceProvider)
                                .Bind(Button.TextProperty, nameof(ViewModel.ActionButtonTitle))
                                .Bind(Button.CommandProperty, nameof(ViewModel.ActionCommand))
                                .Bind(IsVisibleProperty, nameof(ViewModel.ActionButtonTitle), converter: new IsStringNotNullOrEmptyConverter())
                        }
                    }
                }.Row(1)
            }
        };

        // The address is set by the load; until then the web view stays empty.
        ViewModel.WhenAnyValue(vm => vm.InfoUrl).Where(infoUrl => infoUrl != null).Subscribe(infoUrl =>
        {
            _webView.Source = infoUrl;
        });
    }

    private void WebView_Navigating(object sender, WebNavigatingEventArgs e)
    {
        if (ViewModel != null && ViewModel.CanHandleNavigation(e.Url))
        {
            e.Cancel = true;
            ViewModel.NavigateCommand.Execute(e.Url).Subscribe().DisposeWith(SubscriptionDisposables);
        }
    }
}
