/*
 * Builds a page that lists the user's consignments in groups under headers, with an alert banner,
 * a search field, hints for an empty list or a load error, onboarding prompts, a settings button
 * and a floating scanner button. The constructor optionally reads list options from remote config,
 * logs them, creates the view model, builds the view tree, wires the bindings and then starts
 * loading. Any exception during construction or navigation replaces the page content with a
 * visible error panel. Cells raise delete and open-details events that the page forwards to
 * view-model commands. When the view model flags changed items and has a current ident code, the
 * page scrolls to that item and opens its details.
 */
using System.Reactive.Disposables;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Mvvm.Messaging;
using JetBrains.Annotations;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Graphics;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Controls.MyConsignments;
using RenveRio.Mobile.Ui.Converters;
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls.MyConsignmentOnboarding;
using RenveRio.Mobile.ViewModel.Messages;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments;
using ReactiveUI;
using ReactiveUI.Maui;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using ServiceType = RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum.ServiceType;

namespace RenveRio.Mobile.Ui.Pages.MyConsignments;

public class MyConsignmentsListPage : BasePage<MyConsignmentsListPageViewModel>
{
    private Grid _pageContent;
    private VerticalStackLayout _upperPageContent;
    private StackLayout _lowerPageContent;

    private Grid _noConsignmentsGrid;
    private ListView _consignmentsList;
    private PostIconButton _permanentSettingsButton;
    private MyConsignmentsOnboardingView _onboardingView;
    private MyConsignmentsOnboardingView _addressNotVerifiedView;
    private ScannerFloatingButton _scannerFloatingButton;
    private SearchView _searchView;

    private VerticalStackLayout _errorContent;
    /// <summary>
    /// Starts as RetainElement and is passed to the ListView constructor, because a ListView's
    /// caching strategy can only be chosen when it is created.
    /// </summary>
    private readonly ListViewCachingStrategy _cachingStrategy = ListViewCachingStrategy.RetainElement;
    /// <summary>
    /// Swipe support defaults to on and is handed to every cell the item template creates.
    /// </summary>
    private readonly bool _useSwipeView = true;

    private readonly IServiceProvider _serviceProvider;
    private readonly IMessenger _messenger;
    private readonly IExtendedTracker _tracker;
    private readonly ITranslationService _translationService;
    private readonly IDeviceInfo _deviceInfo;

    [UsedImplicitly]
    public MyConsignmentsListPage(IServiceProvider serviceProvider, MyConsignmentListMessage consignmentListMessage) : base(serviceProvider)
    {
        _serviceProvider = serviceProvider;
        _tracker = ServiceProvider.GetRequiredService<IExtendedTracker>();
        _messenger = ServiceProvider.GetRequiredService<IMessenger>();
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();

        // On Android both fields keep their initializer values. Every other platform takes both
        // settings from the remote app config.
        if (_deviceInfo.Platform != DevicePlatform.Android)
        {
            string cachingStrategyConfig = RemoteConfig.GetAppConfig().MyConsignmentsCachingStrategy;
            // On failure TryParse overwrites the out field, so the next line restores
            // RetainElement. For example, "RecycleElement" parses, while a null, empty or
            // misspelled value such as "recycle" falls back to RetainElement.
            bool isValidCachingStrategy = Enum.TryParse(cachingStrategyConfig, out _cachingStrategy);
            if (!isValidCachingStrategy) _cachingStrategy = ListViewCachingStrategy.RetainElement;

            _useSwipeView = RemoteConfig.GetAppConfig().MyConsignmentsUseSwipeView;
        }

        // The title is set outside the try block, so the page keeps its title even when the error
        // panel replaces the content.
        Title = TranslationService.Translate("MyConsignmentsList_PageTitle");

        try
        {
            // Runs before the view model exists and logs the final caching and swipe values chosen
            // above.
            Tracking(consignmentListMessage);

            // Must come before the setup calls, which read SearchViewModel and GroupedMailpieces
            // from the view model once, when they build their controls.
            ViewModel = new MyConsignmentsListPageViewModel(serviceProvider, consignmentListMessage);

            // The upper, lower, scanner and list setups create the controls that SetupLayout
            // arranges. SetupBindings refers to those controls, so it must run after all of them.
            SetupUpperPageContent();
            SetupLowerPageContent();
            SetupScannerFloatingButton();
            SetupConsignmentsList();
            SetupLayout();
            SetupBindings();
            RegisterOnResume();
            // Execute returns an observable and the command only runs once it is subscribed, which
            // is why Subscribe is called here. The same pattern is used for every command call in
            // this page.
            ViewModel.LoadCommand.Execute().Subscribe();
        }
        catch (Exception exception)
        {
            // Builds a new error panel that is visible from the start and makes it the whole page
            // content, dropping the layout built so far.
            SetupErrorContent(true);
            Content = _errorContent;
            _tracker.TrackException(exception, new Dictionary<string, object?>());
        }
    }

    /// <summary>
    /// Reports a "config" event with the caching strategy, the swipe flag and whether a message
    /// with a non-blank MailpieceId or MailpieceKey arrived. A null message counts as false.
    /// Failures are only tracked, so logging never stops page construction.
    /// </summary>
    private void Tracking(MyConsignmentListMessage? consignmentListMessage)
    {
        try
        {
            _tracker.TrackEvent("config", new Dictionary<string, object>
            {
                ["MyConsignmentsCachingStrategy"] = _cachingStrategy.ToString(),
                ["MyConsignmentsUseSwipeView"] = _useSwipeView,
                ["Has MyConsignmentListMessage"] = !string.IsNullOrWhiteSpace(consignmentListMessage?.MailpieceId) || !string.IsNullOrWhiteSpace(consignmentListMessage?.MailpieceKey)
            });
        }
        catch (Exception exception)
        {
            _tracker.TrackException(exception, null);
        }
    }

    protected override void OnNavigatedTo(NavigatedToEventArgs args)
    {
        // Navigation re-registers the resume handler removed in OnDisappearing, then lets the view
        // model open any pending details.
        base.OnNavigatedTo(args);

        try
        {
            RegisterOnResume();
            ViewModel?.OpenPendingDetailsCommand.Execute().Subscribe();
        }
        catch (Exception exception)
        {
            SetupErrorContent(true);
            Content = _errorContent;
            _tracker.TrackException(exception, null);
        }
    }

    protected override void OnDisappearing()
    {
        try
        {
            // Paired with the registration in RegisterOnResume. While the page is hidden, resume
            // messages no longer rebuild its headers.
            _messenger.Unregister<OnResumeMessage>(this);
        }
        catch (Exception exception)
        {
            _tracker.TrackException(exception, null);
        }

        base.OnDisappearing();
    }

    private void RegisterOnResume()
    {
        try
        {
            // The IsRegistered check prevents a second registration when both the constructor and
            // OnNavigatedTo call this method. The toolkit messenger throws if the same recipient
            // registers twice for one message type.
            if (!_messenger.IsRegistered<OnResumeMessage>(this))
            {
                _messenger.Register<OnResumeMessage>(this, (r, msg) =>
                {
                    // The null check matters when construction failed before the list was created.
                    if (_consignmentsList != null)
                    {
                        // Each resume assigns a freshly built header template, so the list creates
                        // its group headers again from the new template.
                        _consignmentsList.GroupHeaderTemplate = GetListViewGroupHeaderTemplate();
                    }
                });
            }
        }
        catch (Exception exception)
        {
            _tracker.TrackException(exception, null);
        }
    }
    
    private void SetupLayout()
    {
        // The list sits in its own star-sized grid, so it fills whatever height the upper and
        // lower content leave over.
        var listViewGrid = new Grid
                           {
                               RowDefinitions = Rows.Define(Star),
                               Children =
                               {
                                   _consignmentsList.Row(0)
                               }
                           };

        // The Auto, Star and Auto rows keep the search and hint area at the top and the buttons at
        // the bottom, with the list stretching between them.
        _pageContent = new Grid
                      {
                          IsVisible = true,
                          RowSpacing = 0,
                          ColumnSpacing = 0,
                          RowDefinitions = Rows.Define(Auto, Star, Auto),
                          Children =
                          {
                              _upperPageContent.Row(0),
                              listViewGrid.Row(1),
                              _lowerPageContent.Row(2)
                          }
                      };

        // The scanner button shares row 0 with the page content and is added after it, so it is
        // drawn on top of the list.
        Content = new Grid
                  {
                      RowSpacing = 0,
                      ColumnSpacing = 0,
                      RowDefinitions = Rows.Define(Star),
                      Children =
                      {
                          _pageContent.Row(0),
                          _scannerFloatingButton.Row(0)
                      }
                  };
    }

    private void SetupUpperPageContent()
    {
        SetupSearchBar();
        SetupNoConsignmentsGrid();
        // Creates the error panel hidden. The IsLoadedError subscription in SetupBindings shows
        // and hides it later.
        SetupErrorContent(false);

        // A downward swipe on this area is bound by name to ReLoadCommand.
        _upperPageContent = new VerticalStackLayout
                                {
                                    Margin = new Thickness(0, 0, 0, 8),
                                    HorizontalOptions = LayoutOptions.Fill,
                                    VerticalOptions = LayoutOptions.Fill,
                                    Children =
                                    {
                                        new AlertView(ServiceProvider, ServiceType.MYCONSIGNMENTS){Margin = new Thickness(16)},
                                        _searchView,
                                        _noConsignmentsGrid,
                                        _errorContent
                                    }
                                }.BindSwipeGesture(nameof(MyConsignmentsListPageViewModel.ReLoadCommand), direction: SwipeDirection.Down);
    }

    private void SetupLowerPageContent()
    {
        SetupPermanentSettingsGrid();
        SetupOnBoardingGrid();

        // VerticalOptions.End keeps the three items of the lower area at the bottom of their row.
        _lowerPageContent = new StackLayout
                            {
                                Padding = new Thickness(0, 8, 0, 0),
                                Spacing = 0,
                                HorizontalOptions = LayoutOptions.Fill,
                                VerticalOptions = LayoutOptions.End,
                                Children =
                                {
                                    _permanentSettingsButton,
                                    _onboardingView,
                                    _addressNotVerifiedView
                                }
                            };
    }

    private void SetupSearchBar()
    {
        // Takes the search view model as it is at this moment. That is non-null because the page
        // view model is assigned before this runs.
        _searchView = new SearchView(ServiceProvider)
        {
            Margin = new Thickness(16, 8, 16, 0),
            ViewModel = ViewModel?.SearchViewModel
        };

        _searchView.StateChanged += (s, e) =>
        {
            // Only the Completed state adds a consignment. All other search states are ignored
            // here.
            if (e == SearchViewEvents.Completed)
            {
                ViewModel.AddConsignmentCommand.Execute().Subscribe();
            }
        };

        // A two-way binding, so typing updates SearchText and changes made by the view model
        // appear in the entry.
        this.Bind(
            ViewModel,
            vm => vm.SearchText,
            v => v._searchView.SearchEntry.Text);

        AutomationProperties.SetIsInAccessibleTree(_searchView.SearchEntry, true);
    }

    private void SetupNoConsignmentsGrid()
    {
        var noConsignmentsLabel = new Label
                                  {
                                      Text = TranslationService.Translate("MyConsignmentsListNoConsignmentsHint"),
                                      Style = LabelAppStyleSheet.BodyMediumLabelDisabledStyle,
                                      HorizontalTextAlignment = TextAlignment.Center
                                  };

        var noConsignmentsIcon = new Label
                                 {
                                     Text = "o",
                                     FontFamily = StyleConstants.IconFontFamily,
                                     Style = LabelAppStyleSheet.BodyMediumLabelDisabledStyle,
                                     FontSize = 50,
                                     HorizontalTextAlignment = TextAlignment.Center
                                 };

        // Hidden at first. Visibility later comes from IsNoConsignmentsHintVisible, and the error
        // subscription forces it off while the error panel is shown.
        _noConsignmentsGrid = new Grid
                             {
                                 Margin = 16,
                                 IsVisible = false,
                                 RowDefinitions = Rows.Define(Auto, Auto),
                                 Children =
                                 {
                                     noConsignmentsLabel.Row(0).Margin(new Thickness(0, 0, 0, 16)).Center(),
                                     noConsignmentsIcon.Row(1).Center()
                                 }
                             };
        // The icon glyph is hidden from screen readers, while the hint label next to it is still
        // read.
        AutomationProperties.SetIsInAccessibleTree(noConsignmentsIcon, false);
    }

    /// <summary>
    /// Each call builds new controls and replaces _errorContent. The isVisible argument only sets
    /// the starting visibility.
    /// </summary>
    private void SetupErrorContent(bool isVisible)
    {
        var errorLabel = new Label
                         {
                             Text = TranslationService.Translate("MyConsignmentsErrorLoadingConsignmentList"),
                             Style = LabelAppStyleSheet.BodyMediumLabelDisabledStyle,
                             HorizontalTextAlignment = TextAlignment.Center
                         };

        var hintLabel = new Label
                        {
                            Text = "M",
                            Style = LabelAppStyleSheet.BodyMediumLabelDisabledStyle,
                            FontFamily = StyleConstants.IconFontFamily,
                            FontSize = 50,
                            HorizontalTextAlignment = TextAlignment.Center,
                            Margin= new Thickness(0, 10, 0, 0)
                        };

        // The auth-error InfoView binds by name to IsLoadedWithAuthError through the inherited
        // binding context, and it stays hidden unless that property is true.
        _errorContent = new VerticalStackLayout
                        {
                            Margin = new Thickness(16),
                            Spacing = 0,
                            IsVisible = isVisible,
                            Children =
                            {
                                errorLabel,
                                hintLabel,
                                new InfoView
                                {
                                    Margin = new Thickness(0, 32, 0, 0),
                                    IsVisible = false,
                                    InfoColor = AppColors.SignalError,
                                    InfoColorDark = AppColors.SignalError,
                                    SubTitle = TranslationService.Translate("MyConsignmentsErrorLoadingConsignmentWithAuthError")
                                }.Bind(VisualElement.IsVisibleProperty, "IsLoadedWithAuthError")
                            }
                        };
        
        AutomationProperties.SetIsInAccessibleTree(hintLabel, false);
    }

    private void SetupConsignmentsList()
    {
        // Grouping is enabled because ItemsSource holds the groups from GroupedMailpieces.
        // SelectionMode None leaves taps to the ItemTapped handler. Pull-to-refresh is bound by
        // name to RefreshCommand and IsRefreshing.
        _consignmentsList = new ListView(_cachingStrategy)
                            {
                                VerticalOptions = LayoutOptions.Fill,
                                HorizontalOptions = LayoutOptions.Fill,
                                IsGroupingEnabled = true,
                                HasUnevenRows = true,
                                SelectionMode = ListViewSelectionMode.None,
                                SeparatorColor = AppColors.Transparent,
                                GroupHeaderTemplate = GetListViewGroupHeaderTemplate(),
                                ItemTemplate = GetListViewCellTemplate(),
                                ItemsSource = ViewModel?.GroupedMailpieces,
                                IsPullToRefreshEnabled = true,
                                RefreshControlColor = AppColors.PostYellow,
                                BackgroundColor = Colors.Transparent
                            }.Bind(ListView.RefreshCommandProperty, nameof(MyConsignmentsListPageViewModel.RefreshCommand))
                             .Bind(ListView.IsRefreshingProperty, nameof(MyConsignmentsListPageViewModel.IsRefreshing));

        _consignmentsList.ItemTapped += MyConsignmentList_ItemTapped;
    }

    private void SetupPermanentSettingsGrid()
    {
        // Hidden until SetupBindings finds the user logged in and the list loaded. Tapping it runs
        // PermanentSettingsCommand.
        _permanentSettingsButton = new PostIconButton
                                    {
                                        Text = TranslationService.Translate("MyConsignmentsListEditPermanentSettings"),
                                        Glyph = "Ê",
                                        HasBorder = true,
                                        Margin = new Thickness(16, 0, 16, 16),
                                        HorizontalOptions = LayoutOptions.Fill,
                                        VerticalOptions = LayoutOptions.End,
                                        IsVisible = false
                                    }.Bind(PostIconButton.CommandProperty, nameof(MyConsignmentsListPageViewModel.PermanentSettingsCommand));
    }

    private void SetupOnBoardingGrid()
    {
        // Both views use the same control type with different onboarding view models. Each starts
        // hidden and is shown through the bindings in SetupBindings.
        _onboardingView = new MyConsignmentsOnboardingView(ServiceProvider, new NotLoggedInOnboardingViewModel(ServiceProvider)){IsVisible = false};
        _addressNotVerifiedView = new MyConsignmentsOnboardingView(ServiceProvider, new NotAddressVerifiedOnboardingViewModel(ServiceProvider)){IsVisible = false};
    }

    private void SetupScannerFloatingButton()
    {
        _scannerFloatingButton = new ScannerFloatingButton(_serviceProvider).Bind(ScannerFloatingButton.ClickCommandProperty, nameof(MyConsignmentsListPageViewModel.ScannerCommand));
    }

    private DataTemplate GetListViewGroupHeaderTemplate()
    {
        // The factory runs once for each header. It binds the label text and the semantic
        // description to the group's Key, and it makes the header a level-2 heading.
        return new DataTemplate(() =>
        {
            var viewCell = new ViewCell();

            viewCell.View = new VerticalStackLayout
                                {
                                    Children =
                                    {
                                        new Label
                                            {
                                                Style = LabelAppStyleSheet.TitleLargeLabelStyle,
                                                VerticalTextAlignment = TextAlignment.End
                                            }
                                            .Bind(Label.TextProperty, nameof(Grouping<string, MyConsignmentsCellViewModel>.Key))
                                    },

                                    Padding = new Thickness(16),
                                    BackgroundColor = AppColors.White
                                }
                                .AppThemeColorBinding(VisualElement.BackgroundColorProperty, AppColors.White, AppColors.Black)
                                .Bind(SemanticProperties.DescriptionProperty, nameof(Grouping<string, MyConsignmentsCellViewModel>.Key))
                                .SemanticHeadingLevel(SemanticHeadingLevel.Level2);

            return viewCell;
        });
    }
    
    private DataTemplate GetListViewCellTemplate()
    {
        return new DataTemplate(() =>
                                {
                                    // Each cell receives the tracker, the translation service and
                                    // the swipe flag chosen in the constructor.
                                    var viewCell = new MyConsignmentsCellView(_tracker, _translationService, _useSwipeView);
                                    // The handler is attached on Appearing and detached on
                                    // Disappearing, so only visible cells forward events. A cell
                                    // that appears, disappears and appears again ends with exactly
                                    // one subscription.
                                    viewCell.Appearing += (s, e) =>
                                                          {
                                                              viewCell.CellEvents += OnMyConsignmentsCellEvents;
                                                          };
                                    viewCell.Disappearing += (s, e) =>
                                                             {
                                                                 viewCell.CellEvents -= OnMyConsignmentsCellEvents;
                                                             };

                                    return viewCell;
                                });
    }

    /// <summary>
    /// Called with the current ItemsChanged value at subscription time and again on every change.
    /// When the value is true and a current ident code exists, the scroll finishes first. The flag
    /// is then reset to false, which calls this method again with false and only resets it once
    /// more.
    /// </summary>
    private async void ConsignmentsListChanged(bool isChanged)
    {
        try
        {
            if (isChanged)
            {
                if (ViewModel?.CurrentSendungIdentCode != null)
                {
                    await ScrollToSelectedMailpieceAndOpenDetails(ViewModel.CurrentSendungIdentCode);
                }
            }

            ViewModel.ItemsChanged = false;
        }
        catch (Exception exception)
        {
            _tracker.TrackException(exception, null);
        }
    }

    private async Task ScrollToSelectedMailpieceAndOpenDetails(string mailpieceId)
    {
        try
        {
            // A null id ends the method without scrolling or opening anything.
            if (mailpieceId == null)
            {
                return;
            }

            // Flattens the groups into pairs of group and cell and keeps the first cell whose
            // MailpieceId matches. The group is kept because ScrollTo on a grouped list needs both
            // the item and its group.
            var mailpieceTuple = ViewModel?.GroupedMailpieces
                .SelectMany(grouping => grouping
                    .Select(mailpieceCellViewModel => new
                    {
                        grouping,
                        mailpieceCellViewModel
                    }))
                .FirstOrDefault(mailpieceTuple => mailpieceTuple.mailpieceCellViewModel?.MailpieceSource.MailpieceId == mailpieceId);

            if (mailpieceTuple is not null)
            {
                // Runs on the UI thread, because scrolling and opening details touch the view.
                await Dispatcher.DispatchAsync(async
                        () =>
                    {
                        _consignmentsList.ScrollTo(mailpieceTuple.mailpieceCellViewModel,
                            mailpieceTuple.grouping,
                            ScrollToPosition.Start,
                            true);

                        // Waits one second so the animated scroll can finish before the details
                        // open for that same mail piece.
                        await Task.Delay(1000);
                        ViewModel?.OpenDetailsCommand.Execute(mailpieceTuple.mailpieceCellViewModel.MailpieceSource)
                            .Subscribe();
                    });
            }
        }
        catch (Exception exception)
        {
            _tracker.TrackException(exception, null);
        }
    }
    
    /// <summary>
    /// Events from senders other than a cell view are ignored.
    /// </summary>
    private void OnMyConsignmentsCellEvents(object? sender, MyConsignmentsCellViewEventArgs e)
    {
        if (sender is not MyConsignmentsCellView myConsignmentsCellView)
        {
            return;
        }

        switch (e)
        {
            case MyConsignmentsCellViewEventArgs.DeleteConsignment:
                // If the cell's binding context is not a cell view model, the command receives
                // null as its argument.
                ViewModel?.DeleteCommand.Execute((myConsignmentsCellView.BindingContext as MyConsignmentsCellViewModel)?.MailpieceSource).Subscribe();
                break;
            case MyConsignmentsCellViewEventArgs.ControlReceivement:
                ViewModel?.OpenDetailsCommand.Execute((myConsignmentsCellView.BindingContext as MyConsignmentsCellViewModel)?.MailpieceSource).Subscribe();
                break;
        }
    }

    private void MyConsignmentList_ItemTapped(object? sender, ItemTappedEventArgs e)
    {
        try
        {
            // The ArgumentNullExceptions thrown here are caught below and only tracked. A tapped
            // item that is not a cell view model does nothing.
            if (sender is null)
            {
                throw new ArgumentNullException(nameof(sender));
            }

            if (e is null)
            {
                throw new ArgumentNullException(nameof(e));
            }

            if (e.Item is MyConsignmentsCellViewModel mailpieceCellViewModel)
            {
                ViewModel?.OpenDetailsCommand.Execute(mailpieceCellViewModel.MailpieceSource).Subscribe();
            }
        }
        catch (Exception exception)
        {
            _tracker.TrackException(exception, null);
        }
    }

    private void SetupBindings()
    {
        // Each of these one-way bindings copies a view-model flag to the visibility of a control
        // created in the setup methods.
        this.OneWayBind(ViewModel,
            vm => vm.IsNoConsignmentsHintVisible,
            v => v._noConsignmentsGrid.IsVisible);

        // The negating converter shows the not-logged-in onboarding only while IsUserLoggedIn is
        // false.
        this.OneWayBind(ViewModel,
            vm => vm.IsUserLoggedIn,
            v => v._onboardingView.IsVisible,
            null,
            new NegatingTypeConverter());

        this.OneWayBind(ViewModel,
            vm => vm.IsUserAddressNotVerifiedWarningVisible,
            v => v._addressNotVerifiedView.IsVisible);

        this.OneWayBind(ViewModel,
            vm => vm.IsRefreshing,
            v => v._consignmentsList.IsRefreshing);

        // The button shows only when both values are true. For example, a logged-in user whose
        // list has not loaded yet does not see it.
        this.WhenAnyValue(x => x.ViewModel.IsUserLoggedIn, x => x.ViewModel.IsListViewLoaded, (isUserLoggedIn, isListViewLoaded) => isUserLoggedIn && isListViewLoaded)
            .Subscribe(isVisible => _permanentSettingsButton.IsVisible = isVisible);


        // Changes to ItemsChanged trigger the scroll-and-open logic in ConsignmentsListChanged.
        this.WhenAnyValue(x => x.ViewModel.ItemsChanged)
            .Subscribe(ConsignmentsListChanged);
        
        
        // On an error the panel is shown and the empty hint and the lower buttons are hidden.
        // Otherwise the panel is hidden and the lower area returns, while the empty hint is left
        // to its own binding.
        this.WhenAnyValue(x => x.ViewModel.IsLoadedError)
            .Subscribe(_ =>
                       {
                           if (ViewModel?.IsLoadedError == true)
                           {
                               _errorContent.IsVisible = true;
                               _noConsignmentsGrid.IsVisible = false;
                               _lowerPageContent.IsVisible = false;
                           }
                           else
                           {
                               _errorContent.IsVisible = false;
                               _lowerPageContent.IsVisible = true;
                           }
                       })
            .DisposeWith(SubscriptionDisposables);
    }
}
