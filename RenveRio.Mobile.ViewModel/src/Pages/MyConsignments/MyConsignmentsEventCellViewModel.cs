/*
 * Builds the view model for one tracking-event row from a MailpieceEventSummary, copying its
 * title, subtitle and short time and making the row visible. The two customs-info flags are
 * derived from IsFirstEvent, which the caller sets after construction, combined with the summary's
 * data and event-code lists read from remote config. Each flag has a command: the import one shows
 * an alert that can open a single information URL, while the export one composes a message from
 * the customs contact details and leads to one of the contact's websites, chosen by the user when
 * there are several.
 */
using System.Reactive;
using Microsoft.Extensions.DependencyInjection;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Mailpiece.MailpieceTracking.Dto;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.Business.Extensions;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.MyConsignments
{
    public partial class MyConsignmentsEventCellViewModel : BaseViewModel
    {
        [Reactive] private string _eventTitle;
        [Reactive] private string _eventSubtitle;
        [Reactive] private string _eventTimestamp;
        [Reactive] private bool _isFirstEvent;
        [Reactive] private bool _isLastEvent;
        [Reactive] private bool _isVisible;
        [Reactive] private bool _showImportCustomsInfo;
        [Reactive] private bool _showExportCustomsInfo;
        [Reactive] private ReactiveCommand<Unit, Unit> _openImportCustomsInfoCommand;
        [Reactive] private ReactiveCommand<Unit, Unit> _openExportCustomsInfoCommand;

        /// <summary>
        /// Copied from ImportCustomsInformationUrl, so it may be null or empty;
        /// OpenImportCustomsInfo checks it before opening anything.
        /// </summary>
        private readonly string _moreInfoUrl;
        private readonly CustomsContactInformation _customsContactInformation;
        private readonly IPlatformFeatures _platformFeatures;
        private readonly IRemoteConfig _remoteConfig;

        public MyConsignmentsEventCellViewModel(IServiceProvider serviceProvider, MailpieceEventSummary eventSummary) : base(serviceProvider)
        {
            _platformFeatures = serviceProvider.GetRequiredService<IPlatformFeatures>();
            _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
            
            EventTitle = eventSummary.Title;
            EventSubtitle = eventSummary.Subtitle;
            EventTimestamp = eventSummary.Timestamp.GetShortHour();
            IsVisible = true;
            
            // WhenAnyValue emits the current value on subscription, so both flags are computed at
            // once (false while IsFirstEvent is false) and are recomputed, re-reading the remote
            // config lists, each time IsFirstEvent changes.
            this.WhenAnyValue(x => x.IsFirstEvent).Subscribe(isFirstEvent =>
            {
                // The import flag needs all three: first event, a non-empty import URL, and the
                // event code listed in the import codes.
                ShowImportCustomsInfo = isFirstEvent && 
                                        !string.IsNullOrEmpty(eventSummary.ImportCustomsInformationUrl) &&
                                        _remoteConfig.GetAppConfig().MyConsignmentsImportCustomsEventCodes.Contains(eventSummary.Code);
                
                // The export flag needs contact information to be present rather than a URL, and
                // checks the separate export code list.
                ShowExportCustomsInfo = isFirstEvent && 
                                        eventSummary.CustomsContactInformation != null &&
                                        _remoteConfig.GetAppConfig().MyConsignmentsExportCustomsEventCodes.Contains(eventSummary.Code);
            });

            _moreInfoUrl = eventSummary.ImportCustomsInformationUrl;
            _customsContactInformation = eventSummary.CustomsContactInformation;
            
            OpenImportCustomsInfoCommand = CreateCommandFromTask(OpenImportCustomsInfo);
            OpenExportCustomsInfoCommand = CreateCommandFromTask(OpenExportCustomsInfo);
        }

        private async Task OpenImportCustomsInfo()
        {
            // The URL is opened only when DisplayAlert returns true for the accept button and the
            // stored URL is non-empty; dismissing does nothing.
            if (await DialogService.DisplayAlert(
                    TranslationService.Translate("MyConsignmentDetailsCustomsImportDetailsText"),
                    TranslationService.Translate("MyConsignmentDetailsCustomsImportInfo"),
                    TranslationService.Translate("WeitereInformationen"),
                    TranslationService.Translate("Confirm")
                ) && !string.IsNullOrEmpty(_moreInfoUrl))
            {
                await _platformFeatures.OpenURL(_moreInfoUrl, true);
            }
        }

        private async Task OpenExportCustomsInfo()
        {
            // Optional email and phone lines are appended one per line, so with only an email the
            // message is the intro, a newline and the formatted email line.
            var message = TranslationService.Translate("MyConsignmentDetailsCustomsExportInfo");
            if (!string.IsNullOrEmpty(_customsContactInformation?.Email))
            {
                message += "\n" + string.Format(TranslationService.Translate("MyConsignmentDetailsCustomsExportInfoEmail"), _customsContactInformation.Email);
            }
            if (!string.IsNullOrEmpty(_customsContactInformation?.PhoneNumber))
            {
                message += "\n" + string.Format(TranslationService.Translate("MyConsignmentDetailsCustomsExportInfoPhone"), _customsContactInformation.PhoneNumber);
            }

            
            // With at least one website the alert offers an accept button leading to a site;
            // otherwise it is a single-button notice.
            if (_customsContactInformation?.Websites?.Any() == true)
            {
                if (await DialogService.DisplayAlert(
                        TranslationService.Translate("MyConsignmentDetailsCustomsExportDetailsText"),
                        message,
                        TranslationService.Translate("WeitereInformationen"),
                        TranslationService.Translate("Confirm")
                    ))
                {
                    // With more than one site the user picks from an action sheet whose labels are
                    // each site's Title, else its Url, else an empty string.
                    if (_customsContactInformation.Websites.Count > 1)
                    {
                        var result = await DialogService.DisplayActionSheet(
                        TranslationService.Translate("MyConsignmentDetailsCustomsExportDetailsText"),
                        TranslationService.Translate("Cancel"),
                        null,
                        _customsContactInformation.Websites.Select(x => x.Title ?? x.Url ?? string.Empty).ToArray()
                    );
                        
                        // Cancelling is detected by comparing the result with the translated
                        // cancel text.
                        if (result != null && !result.Equals(TranslationService.Translate("Cancel")))
                        {
                            // The chosen label is mapped back to the first website whose Title or
                            // Url equals it, so two sites sharing a title always resolve to the
                            // first; with no match an empty string is passed to OpenURL.
                            var url = _customsContactInformation.Websites.FirstOrDefault(website => website.Title?.Equals(result) == true || website.Url?.Equals(result) == true)?.Url;
                            await _platformFeatures.OpenURL(url ?? string.Empty, true);
                        }
                    }
                    else
                    {
                        // Exactly one website: its Url is opened, or an empty string if it has
                        // none.
                        await _platformFeatures.OpenURL(_customsContactInformation.Websites.FirstOrDefault()?.Url ?? string.Empty, true);
                    }
                }
            }
            else
            {
                await DialogService.DisplayAlert(
                    TranslationService.Translate("MyConsignmentDetailsCustomsExportDetailsText"),
                    message,
                    TranslationService.Translate("Confirm")
                );
            }
        }
    }
}
