/*
 * Builds the damage case entry screen: a spinner while the view model loads, then either a
 * scrolling list of incomplete and open cases or, when there are none, a web view with action
 * buttons. The constructor resolves services, starts the view model's load commands, builds the
 * layout and then wires bindings, in that order, because the InfoUrl subscription writes to the
 * WebView that the layout creates. Links tapped inside the web view are caught in
 * WebView_Navigating and handled in the app when the detector or the view model claims them. Theme
 * changes trigger a reload only while the page is on screen.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using ReactiveUI;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.ViewModel.Services.Detectors;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.Ui.Pages.DamageCase.Base;
using RenveRio.Mobile.Ui.Pages.Base.Abstraction;
using RenveRio.Mobile.Ui.Services.AppThemeService;
using RenveRio.Mobile.ViewModel.Pages.DamageCase;
using RenveRio.Mobile.Ui.Controls.Buttons;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.DamageCase;

/// <summary>
/// Implements IOnThemeChangedPage so that the theme service can call OnThemeChanged once this page
/// has registered itself in OnAppearing.
/// </summary>
public class DamageCaseEntryPage : BaseDamageCasePage<DamageCaseEntryViewModel>, IOnThemeChangedPage
{
    private readonly ICustomUrlDetector _customUrlDetector;
    private readonly IAppThemeService _appThemeService;

    /// <summary>
    /// Assigned only in GetNoCaseseView, so it is null until SetupLayout has run; SetupBindings and
    /// the InfoUrl subscription depend on that.
    /// </summary>
    private WebView WebView { get; set; }

    public DamageCaseEntryPage(IServiceProvider serviceProvider, DamageCaseIdentifyMessage message) : base(serviceProvider)
    {
        _customUrlDetector = serviceProvider.GetRequiredService<ICustomUrlDetector>();
        _appThemeService = serviceProvider.GetRequiredService<IAppThemeService>();

        Title = TranslationService.Translate("DamageCaseEntryTitle");
        ViewModel = serviceProvider.GetRequiredService<DamageCaseEntryViewModel>();
        // A null message is replaced by one built with null, so LoadCommand always gets an
        // argument. The command runs when subscribed, and disposing SubscriptionDisposables also
        // disposes that subscription.
        ViewModel.LoadCommand.Execute(message ?? new DamageCaseIdentifyMessage(null)).Subscribe().DisposeWith(SubscriptionDisposables);
        ViewModel.LoadHeaderCommand.Execute().Subscribe();
        // SetupLayout must come first: SetupBindings sets WebView.Source, and WebView only exists
        // once the layout has been built.
        SetupLayout();
        SetupBindings();
    }

    public void OnThemeChanged()
    {
        // Runs LoadCommand with no argument, so it gets the command's default parameter, not the
        // message given to the constructor. The null-conditional skips the reload if no view model
        // is set.
        ViewModel?.LoadCommand.Execute().Subscribe();
    }

    protected override void OnAppearing()
    {
        // Registering here and unregistering in OnDisappearing limits theme callbacks to the time
        // the page is visible.
        _appThemeService.RegisterThemeChangedHandler(this);
    }

    protected override void OnDisappearing()
    {
        _appThemeService.UnregisterThemeChangedHandler(this);
    }

    private void SetupLayout()
    {
        // The spinner and the content grid both bind IsVisible to IsLoadingBusy, one of them
        // inverted, so exactly one of them shows at a time.
        Content = new Grid
        {
            RowDefinitions = Rows.Define(Star),
            Children =
            {
                new WaitSpinner(150, 40)
                {
                    Margin = 16,
                    IsRunning = true
                }
                .Row(1)
                .Bind(IsVisibleProperty, nameof(ViewModel.IsLoadingBusy)),
                new Grid
                {
                    RowDefinitions = Rows.Define(Auto, Star),
                    Children =
                    {
                        new AlertView(ServiceProvider, new[] { ViewModel.ServiceType })
                        {
                            // The array is built from ServiceType once, at layout time, so later
                            // changes to ServiceType do not reach this AlertView.
                            Margin = 16,
                        }
                        .Row(0),
                        GetExistingCasesView()
                            .Row(1)
                            .Bind(IsVisibleProperty, nameof(ViewModel.HasExistingDamageCases)),
                        GetNoCaseseView()
                            .Row(1)
                            .Bind(IsVisibleProperty, nameof(ViewModel.HasExistingDamageCases), converter: new InvertedBoolConverter())
                    }
                }
                .Row(1)
                .Bind(IsVisibleProperty, nameof(ViewModel.IsLoadingBusy), converter: new InvertedBoolConverter())
            }
        };
    }

    /// <summary>
    /// Creates the web view, stores it in the WebView property and hooks its Navigating event
    /// before placing it. The bound AuthHeaders are passed through the AdditionalHttpHeaders
    /// attached property, so the pages it loads get the view model's auth headers.
    /// </summary>
    private View GetNoCaseseView()
    {
        WebView = new CustomWebView(ServiceProvider)
            .Bind(WebViewExtensions.AdditionalHttpHeadersProperty, nameof(ViewModel.AuthHeaders));
        WebView.Navigating += WebView_Navigating;

        return new Grid
        {
            Padding = new Thickness(16d, 0d, 16d, 16d),
            VerticalOptions = LayoutOptions.Fill,
            ColumnDefinitions = Columns.Define(Star),
            RowDefinitions = Rows.Define(Star, Auto),
            Children =
            {
                WebView.Row(0).Column(0),
                new VerticalStackLayout
                {
                    Spacing = 8d,
                    Children =
                    {
                        new SecondaryButton
                        {
                            Text = TranslationService.Translate("DamageCaseEntryMoreInfos"),
                            HorizontalOptions = LayoutOptions.Fill,
                        }
                        .Bind(Microsoft.Maui.Controls.Button.CommandProperty, nameof(ViewModel.MoreInfosCommand)),
                        new PrimaryButton(ServiceProvider)
                        {
                            Text = TranslationService.Translate("DamageCaseEntryReportDamage"),
                            HorizontalOptions = LayoutOptions.Fill,
                        }
                        .Bind(Microsoft.Maui.Controls.Button.CommandProperty, nameof(ViewModel.NewDamageCaseCommand))
                        .Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.IsUserLoggedIn))
                        .Bind(PrimaryButton.IsEnabledProperty, nameof(ViewModel.IsValid)),
                        new PrimaryButton(ServiceProvider)
                        {
                            Text = TranslationService.Translate("DamageCaseLoginAndNext"),
                            HorizontalOptions = LayoutOptions.Fill,
                        }
                        .Bind(Microsoft.Maui.Controls.Button.CommandProperty, nameof(ViewModel.LoginCommand))
                        .Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.IsUserLoggedIn), converter: new InvertedBoolConverter())
                    }
                }
                .Row(1).Column(0)
            }
        };
    }

    /// <summary>
    /// The hint and both case sections scroll in row 0. The button to report another damage sits in
    /// row 1, outside the ScrollView, so it stays in view however long the lists are.
    /// </summary>
    private View GetExistingCasesView() => new Grid
    {
        RowDefinitions = Rows.Define(Star, Auto),
        RowSpacing = 0,
        Children =
        {
            new ScrollView
            {
                Padding = new Thickness(16d, 16d, 16d, 8d),
                Content = new VerticalStackLayout
                {
                    Spacing = 8d,
                    VerticalOptions = LayoutOptions.Fill,
                    Children =
                    {
                        new InfoLabelView
                        {
                            Margin = new Thickness(0d, 8d),
                            Text = TranslationService.Translate("DamageCaseIdentifyHintBoxText")
                        },
                        GetIncompleteView()
                            .Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.IsIncompleteVisible)),
                        GetOpenView()
                            .Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.IsOpenVisible))
                    }
                }.Row(0)
            },
            new StickyButtonView
            {
                Content = new PrimaryButton(ServiceProvider)
                {
                    Text = TranslationService.Translate("DamageCaseEntryReportAnotherDamage"),
                    VerticalOptions = LayoutOptions.End
                }
                .Bind(PrimaryButton.CommandProperty, nameof(ViewModel.NewDamageCaseCommand))
            }.Row(1)
        }
    };

    /// <summary>
    /// Each card gets its binding context from one item in IncompleteRequests, so title, subtitle,
    /// sub texts and command parameter come from that item. The two commands have no counterpart on
    /// the item, so they bind with source set to the page's ViewModel. The item's CommandParameter
    /// tells the shared remove and continue commands which case was tapped.
    /// </summary>
    private View GetIncompleteView()
    {
        var template = new DataTemplate(() => new CardView(ServiceProvider)
        {
            IconCommandGlyph = "S",
            GlyphAccessibleText = TranslationService.Translate("DamageCaseEntryAccessibilityGlyph"),
            SecondaryCommandText = TranslationService.Translate("DamageCaseEntryIncompleteContinue"),
            Description = TranslationService.Translate("DamageCaseEntryIncompleteMessage")
        }
            .Bind(CardView.TitleProperty,
                nameof(RequestItem.Title))
            .Bind(CardView.SubtitleProperty,
                nameof(RequestItem.Subtitle))
            .Bind(CardView.CommandParameterProperty,
                nameof(RequestItem.CommandParameter))
            .Bind(CardView.SubTextsProperty,
                nameof(RequestItem.SubTexts))
            .Bind(CardView.IconCommandProperty,
                nameof(ViewModel.RemoveDamageCaseCommand),
                source: ViewModel)
            .Bind(CardView.SecondaryCommandProperty,
                nameof(ViewModel.ContinueDamageCaseCommand),
                source: ViewModel));

        var itemsLayout = new VerticalStackLayout
            {
                Spacing = 8d,
            }
            .Bind(BindableLayout.ItemsSourceProperty,
                nameof(ViewModel.IncompleteRequests));
        // BindableLayout creates one card from the template for each item in the bound source and
        // rebuilds them when the collection changes.
        BindableLayout.SetItemTemplate(itemsLayout, template);

        return new VerticalStackLayout
        {
            Spacing = 8d,
            Margin = new Thickness(0, 8, 0, 8),
            Children = {
                new Label
                {
                    Text = TranslationService.Translate("DamageCaseEntryIncompleteTitle"),
                    Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                },
                itemsLayout
            }
        };
    }

    /// <summary>
    /// Same structure as GetIncompleteView, but it lists OpenRequests, and the secondary button
    /// runs AppendDamageCaseCommand instead of ContinueDamageCaseCommand. The description uses the
    /// same translation key as the incomplete cards.
    /// </summary>
    private View GetOpenView()
    {
        var template = new DataTemplate(() => new CardView(ServiceProvider)
        {
            IconCommandGlyph = "S",
            GlyphAccessibleText = TranslationService.Translate("DamageCaseEntryAccessibilityGlyph"),
            SecondaryCommandText = TranslationService.Translate("DamageCaseEntryAppendDamage"),
            Description = TranslationService.Translate("DamageCaseEntryIncompleteMessage")
        }
            .Bind(CardView.TitleProperty,
                nameof(RequestItem.Title))
            .Bind(CardView.SubtitleProperty,
                nameof(RequestItem.Subtitle))
            .Bind(CardView.CommandParameterProperty,
                nameof(RequestItem.CommandParameter))
            .Bind(CardView.SubTextsProperty,
                nameof(RequestItem.SubTexts))
            .Bind(CardView.IconCommandProperty,
                nameof(ViewModel.RemoveDamageCaseCommand),
                source: ViewModel)
            .Bind(CardView.SecondaryCommandProperty,
                nameof(ViewModel.AppendDamageCaseCommand),
                source: ViewModel));

        var itemsLayout = new VerticalStackLayout
            {
                Spacing = 8d,
            }
            .Bind(BindableLayout.ItemsSourceProperty,
                nameof(ViewModel.OpenRequests));
        BindableLayout.SetItemTemplate(itemsLayout, template);

        return new VerticalStackLayout
        {
            Spacing = 8d,
            Margin = new Thickness(0, 8, 0, 8),
            Children = {
                new Label
                {
                    Text = TranslationService.Translate("DamageCaseEntryOpenTitle"),
                    Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                },
                itemsLayout
            }
        };
    }

    protected void SetupBindings()
    {
        // WhenAnyValue also emits the current InfoUrl at subscription time, so a URL set during
        // loading is applied at once. Null values are filtered out, so the web view keeps its last
        // source instead of being cleared.
        ViewModel.WhenAnyValue(vm => vm.InfoUrl).Where((string? infoUrl) => infoUrl != null).Subscribe((string? infoUrl) =>
        {
            WebView.Source = infoUrl;
        }).DisposeWith(SubscriptionDisposables);
    }

    /// <summary>
    /// The two checks are independent: a URL the detector accepts as a code is consumed and
    /// cancelled, and it may still be passed to NavigateCommand if the view model also claims it.
    /// Cancelling stops the web view from loading the link itself.
    /// </summary>
    private void WebView_Navigating(object sender, WebNavigatingEventArgs e)
    {
        if (_customUrlDetector.IsValidCode(e.Url))
        {
            e.Cancel = true;
            _customUrlDetector.UseCode(e.Url);
        }

        if (ViewModel != null && ViewModel.CanHandleNavigation(e.Url))
        {
            e.Cancel = true;
            // The command runs when subscribed, and disposing SubscriptionDisposables also
            // disposes this subscription, so a navigation does not outlive the page's
            // subscriptions.
            ViewModel.NavigateCommand.Execute(e.Url).Subscribe().DisposeWith(SubscriptionDisposables);
        }
    }
}
