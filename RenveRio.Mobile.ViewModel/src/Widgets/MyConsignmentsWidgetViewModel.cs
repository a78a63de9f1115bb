/*
 * Shows up to three of the user's tracked mailpieces as widget rows, or a single placeholder row
 * that leads to the shipment list. Load runs through LoadCommand whenever a SyncMessage whose
 * SyncData is "Consignment" arrives (dispatched to the UI thread) and on ticker ticks while
 * ListenToTicker is set. Load fetches compact mailpieces, turns each into a WidgetConsignment
 * through GetConsignment, and falls back to AddEmptyConsignment when there is nothing to show or
 * an error occurs. Every row shares NavigateToDetailCommand; its CommandParameter decides whether
 * one mailpiece or the whole list is opened.
 */
using CommunityToolkit.Mvvm.Messaging;
using DynamicData.Binding;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Polly.CircuitBreaker;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.Business.Services.WebStamp.Dto;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments;
using ReactiveUI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Threading.Tasks;


namespace RenveRio.Mobile.ViewModel.Widgets
{
    public partial class MyConsignmentsWidgetViewModel : BaseWidgetViewModel
    {
        #region Fields

        private readonly ILogger<MyConsignmentsWidgetViewModel> _logger;
        private readonly IAvailabilityService _availabilityService;
        private readonly IMessenger _messengerService;
        private readonly IMailpieceTrackingServiceModel _mailpieceTrackingServiceModel;
        [Reactive]
        private ReactiveCommand<MailpieceCompact, System.Reactive.Unit> _navigateToDetailCommand;

        private IList<Product> _webStampProducts;
        private long TickerCount { get; set; }

        [Reactive]
        private ObservableCollectionExtended<WidgetConsignment> _myConsignmentsList = [];

        [Reactive]
        private bool _isLoading;
        [Reactive]
        private bool _hasConsignments;

        #endregion

        #region  Methods

        public MyConsignmentsWidgetViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
        {
            _logger = serviceProvider.GetRequiredService<ILogger<MyConsignmentsWidgetViewModel>>();
            _availabilityService = serviceProvider.GetRequiredService<IAvailabilityService>();
            _messengerService = serviceProvider.GetRequiredService<IMessenger>();
            _mailpieceTrackingServiceModel = serviceProvider.GetRequiredService<IMailpieceTrackingServiceModel>();

            NavigateToDetailCommand = ReactiveCommand.CreateFromTask<MailpieceCompact>(async mailpiece => await NavigateToDetail(mailpiece));
            // Subscribing to ThrownExceptions sends command failures to HandleExceptionAsync
            // instead of ReactiveUI's default handler, which rethrows them.
            NavigateToDetailCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex));

            // The check keeps a second registration of this recipient from throwing, since the
            // CommunityToolkit messenger rejects duplicate registrations for the same message
            // type.
            if (!_messengerService.IsRegistered<SyncMessage>(this))
            {
                _messengerService.Register<SyncMessage>(this, (r, msg) =>
                {
                    // Null messages or null SyncData fail the comparison, so only a "Consignment"
                    // sync reloads the widget.
                    if (msg?.SyncData?.Equals("Consignment") == true)
                    {
                        // Load changes bound collections and flags, so the reload is queued on the
                        // UI thread rather than run on the sender's thread.
                        Dispatcher.Dispatch(() =>
                        {
                            LoadCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
                        });
                    }
                });
            }

            // Each reload's Execute subscription is added to SubscriptionDisposables, so it ends
            // when the view model's subscriptions are disposed.
            _tickerService.Add(30, x =>
            {
                if (ListenToTicker)
                {
                    LoadCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
                }
            }, SubscriptionDisposables);
        }

        public override async Task Load()
        {
            _logger.LogInformation("MyConsignmentsWidgetViewModel.Load()");

            try
            {
                // The state is reset before fetching, so the list stays empty and HasConsignments
                // stays false while the request is pending.
                IsLoading = true;
                HasConsignments = false;
                MyConsignmentsList.Clear();

                IEnumerable<MailpieceCompact> mailpieceCompacts = null;

                try
                {
                    var compactMailpieces = await _mailpieceTrackingServiceModel.GetCompactMailpiecesAsync();
                    // Take is applied to the materialized list, so the Count and foreach calls
                    // below enumerate at most three items from memory without refetching. A failed
                    // fetch is only logged and leaves mailpieceCompacts null.
                    mailpieceCompacts = compactMailpieces.ToList().Take(3);
                }
                catch (Exception e)
                {
                    _logger.LogError($"Error while trying to fetch CompactMailpieces: {e}");
                }

                // Without a connection nothing is added: the list stays empty and HasConsignments
                // stays false, with no placeholder row.
                if (_availabilityService?.IsInternetConnectionAvailable == true)
                {
                    var consignments = new List<WidgetConsignment>();

                    // If no data is fetched we wait cause its not really good to switch between loading and empty
                    if (mailpieceCompacts is not null && mailpieceCompacts.Count() <= 1)
                    {
                        // Example: a result of zero or one mailpieces waits
                        // _singleItemDelayMilliSeconds before showing anything, while a failed
                        // fetch (null) goes straight to the placeholder with no delay.
                        await Task.Delay(_singleItemDelayMilliSeconds);
                    }

                    if (mailpieceCompacts is not null && mailpieceCompacts.Count() > 0)
                    {
                        foreach (var mailpiece in mailpieceCompacts)
                        {
                            consignments.Add(GetConsignment(mailpiece));
                        }

                        // Notifications are held while the list is rebuilt, so bound views see one
                        // batched change when the block ends; the final content is exactly
                        // consignments.
                        using (MyConsignmentsList.SuspendNotifications())
                        {
                            MyConsignmentsList.Add(consignments.First());
                            MyConsignmentsList.Clear();
                            MyConsignmentsList.AddRange(consignments);
                        }

                        HasConsignments = true;
                    }
                    else
                    {
                        AddEmptyConsignment();
                    }
                }
            }
            catch (IsolatedCircuitException)
            {
                AddEmptyConsignment();
                HasConsignments = true;
            }
            catch (Exception e)
            {
                _extendedTracker.TrackException(e);
                _logger.LogError(e, "MyConsignmentsWidgetViewModel.Load()");
                AddEmptyConsignment();
                HasConsignments = true;
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// Replaces the list with one row whose CommandParameter is null, which NavigateToDetail
        /// treats as "open the whole list". HasConsignments is set so the placeholder is displayed,
        /// and every exception is caught here so the catch blocks in Load cannot be re-entered by
        /// it.
        /// </summary>
        private void AddEmptyConsignment()
        {
            try
            {
                MyConsignmentsList.Clear();

                var emptyConsignment = new WidgetConsignment
                {
                    Command = NavigateToDetailCommand,
                    CommandParameter = null,
                    Glyph = "o",
                    EmptyText = TranslationService.Translate("MyConsignmentsWidgetBody")
                };

                MyConsignmentsList.Add(emptyConsignment);
                HasConsignments = true;
            }
            catch (IsolatedCircuitException)
            {
                // DO Nothing
            }
            catch (Exception e)
            {
                _extendedTracker.TrackException(e);
                _logger.LogError(e, "MyConsignmentsWidgetViewModel.AddEmptyConsignment()");
            }
        }

        /// <summary>
        /// Copies the display fields of one mailpiece. A null Status leaves both status texts null,
        /// and the mailpiece itself becomes the command parameter for opening its detail.
        /// </summary>
        private WidgetConsignment GetConsignment(MailpieceCompact mailpiece)
        {
            var consignment = new WidgetConsignment();

            consignment.Command = NavigateToDetailCommand;
            consignment.CommandParameter = mailpiece;
            consignment.Glyph = GetStatusGlyph(mailpiece.Type);
            consignment.Header = mailpiece.ProductName;
            consignment.Title = mailpiece.SummaryDescription;
            consignment.StatusTitle = mailpiece.Status?.Title;
            consignment.StatusSubtitle = mailpiece.Status?.Subtitle;
            consignment.IsBadgeInfoDisplayed = mailpiece.IsBadgeInfoDisplayed;

            return consignment;
        }

        private string GetStatusGlyph(MailpieceCompactType? type)
        {
            // A null type, or a type other than Parcel or Mail, falls through to the default
            // glyph.
            if (type.HasValue)
            {
                switch (type.Value)
                {
                    case MailpieceCompactType.Parcel:
                        return "H";
                    case MailpieceCompactType.Mail:
                        return "I";
                }
            }

            return "(";
        }

        private async Task NavigateToDetail(MailpieceCompact mailpieceCompact)
        {
            // A non-null parameter comes from a real row and opens the list focused on that
            // mailpiece by key and id. A null parameter comes from the placeholder and opens the
            // unfiltered list.
            if (mailpieceCompact != null)
            {
                Tracker.TrackSelectMenu("online_services_card", "tile-my-consignments", "open-consigment-details", "tile-my-consignments");
                await NavigateTo("mys-shipment-list", new MyConsignmentListMessage(null, null)
                {
                    MailpieceKey = mailpieceCompact.MailpieceKey,
                    MailpieceId = mailpieceCompact.MailpieceId
                });
            }
            else
            {
                Tracker.TrackSelectMenu("online_services_card", "tile-my-consignments", TranslationService.Translate("MyConsignmentsWidgetNavbarText").ToLowerInvariant(), "tile-my-consignments");
                await NavigateTo("mys-shipment-list");
            }
        }

        #endregion
    }
}
