/*
 * Backs the header of a consignment details page: it shows a title, consignment number and flags
 * taken from a MailpieceCompactDetail, and offers commands to rename, delete, export the PDF, copy
 * the number, share and open an info popup. The constructor and RefreshDataCommand both feed the
 * detail through UpdateData, which stores the key, id, product name and description.
 * ConsignmentTitle is rebuilt from SummaryDescription and ProductName whenever either path runs.
 * Renaming edits SummaryDescription directly, and SavedSummaryDescription keeps the last confirmed
 * value so a cancelled or failed save can roll it back. Service failures of type
 * IsolatedCircuitException are swallowed silently, while other exceptions are logged or tracked
 * and shown in a dialog.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Polly;
using Polly.CircuitBreaker;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Extensions;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details
{
    public partial class MyConsignmentDetailsHeaderViewModel : BaseViewModel
    {
        /// <summary>
        /// Resolved once in the constructor; Model performs the PDF download and the description
        /// update, and ConsignmentService handles deletion and sharing.
        /// </summary>
        readonly IConsignmentService ConsignmentService;
        readonly IMailpieceTrackingServiceModel Model;
        readonly IFileShareService FileShareService;
        private readonly ILogger<MyConsignmentDetailsHeaderViewModel> Logger;

        /// <summary>
        /// The [Reactive] fields are read and written through properties such as ConsignmentTitle;
        /// this one is only assigned inside UpdateConsignmentTitle.
        /// </summary>
        [Reactive]
        private string _consignmentTitle;

        [Reactive]
        private string _consignmentNumber;

        /// <summary>
        /// Set to true in the constructor and not changed anywhere else in this class.
        /// </summary>
        [Reactive]
        private bool _canRenameTitle;

        /// <summary>
        /// Recomputed on every UpdateData call: it is true only when the detail's tags contain
        /// MailpieceTag.CREATED, and false for a null detail or null tags.
        /// </summary>
        [Reactive]
        private bool _isDeletable;

        /// <summary>
        /// Computed once in the constructor from MailpiecePDF; later UpdateData calls change
        /// MailpiecePDF but do not reassign this flag.
        /// </summary>
        [Reactive]
        private bool _hasPdfToExport;

        [Reactive]
        private bool _isElectricDelivery;

        /// <summary>
        /// Kept as a plain backing field because its setter must also rebuild the title.
        /// </summary>
        private string _summaryDescription;

        /// <summary>
        /// When the description is manually updated, the title is also updated
        /// </summary>
        public string SummaryDescription
        {
            get => _summaryDescription;
            set
            {
                // The value is stored before the title is rebuilt so UpdateConsignmentTitle reads
                // the new text; typing "Gift" with product "Parcel" immediately gives the title
                // "Gift, Parcel".
                this.RaiseAndSetIfChanged(ref _summaryDescription, value);
                UpdateConsignmentTitle();
            }
        }

        [Reactive]
        private bool _isEditMode;

        [Reactive]
        private bool _isLoading;

        [Reactive]
        private bool _isDownloadingDataBusy;

        [Reactive]
        private bool _isDeletingBusy;

        /// <summary>
        /// Set to true after a successful deletion or description save; this class never resets it.
        /// </summary>
        [Reactive]
        private bool _itemsChanged;

        [Reactive]
        private bool _appearedAndLoaded;

        #region Commands

        [Reactive]
        private ReactiveCommand<MailpieceCompactDetail, Unit> _refreshDataCommand;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _editTitleCommand;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _updateTitleCommand;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _cancelUpdateTitleCommand;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _deleteCommand;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _exportPDFCommand;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _copyToClipBoardCommand;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _openYellowGreenInfoCommand;

        [Reactive]
        private ReactiveCommand<Microsoft.Maui.Devices.Sensors.Location, Unit> _shareCommand;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _closePaymentConfirmationCommand;

        #endregion

        /// <summary>
        /// Either MailpieceKey or MailpieceId may be null; deletion and renaming need at least one,
        /// and renaming prefers the key when both exist.
        /// </summary>
        private string MailpieceKey { get; set; }
        private string MailpieceId { get; set; }
        private Document MailpiecePDF { get; set; }

        private string ProductName { get; set; }
        /// <summary>
        /// Last confirmed description, restored by CancelUpdateConsignmentTitle when editing is
        /// cancelled or a save fails.
        /// </summary>
        private string SavedSummaryDescription { get; set; }

        [Reactive]
        private bool _isPaymentConfirmationVisible;

        public MyConsignmentDetailsHeaderViewModel(IServiceProvider serviceProvider, MailpieceCompactDetail mailpieceCompactDetail) : base(serviceProvider)
        {
            ConsignmentService = serviceProvider.GetRequiredService<IConsignmentService>();
            Model = serviceProvider.GetRequiredService<IMailpieceTrackingServiceModel>();
            FileShareService = serviceProvider.GetRequiredService<IFileShareService>();
            Logger = serviceProvider.GetRequiredService<ILogger<MyConsignmentDetailsHeaderViewModel>>();

            // UpdateData must run before the snapshot so SavedSummaryDescription holds the loaded
            // description rather than null.
            UpdateData(mailpieceCompactDetail);
            SavedSummaryDescription = SummaryDescription;
            CanRenameTitle = true;
            HasPdfToExport = MailpiecePDF != null;

            IsEditMode = false;
            IsLoading = false;
            IsPaymentConfirmationVisible = false;
            // The null-conditional chain plus "== true" makes a missing detail, attributes object
            // or null value all count as false.
            IsElectricDelivery = mailpieceCompactDetail?.Attributes?.DeliveryOnElectricPropulsionVehicle == true;

            // Toggles edit mode, so the same command both enters and leaves editing without saving
            // or reverting.
            EditTitleCommand = ReactiveCommand.Create(() =>
            {
                IsEditMode = !IsEditMode;
            });

            EditTitleCommand.ThrownExceptions
                .Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);

            // Saving runs asynchronously; ReactiveCommand blocks re-execution while a save is
            // still in progress.
            UpdateTitleCommand = ReactiveCommand.CreateFromTask(async () =>
            {
                await UpdateConsignmentTitleAsync();
            }).DisposeWith(SubscriptionDisposables);

            UpdateTitleCommand.ThrownExceptions
                .Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);

            CancelUpdateTitleCommand = ReactiveCommand.Create(() =>
            {
                CancelUpdateConsignmentTitle();
            }).DisposeWith(SubscriptionDisposables);

            CancelUpdateTitleCommand.ThrownExceptions
                .Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);

            DeleteCommand = ReactiveCommand.CreateFromTask(async () =>
            {
                await DeleteConsignmentdAsync();
            }).DisposeWith(SubscriptionDisposables);

            DeleteCommand.ThrownExceptions
                .Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);

            ExportPDFCommand = ReactiveCommand.CreateFromTask(async () =>
            {
                await ExportPdfAsync();
            }).DisposeWith(SubscriptionDisposables);

            ExportPDFCommand.ThrownExceptions
                .Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);

            CopyToClipBoardCommand = ReactiveCommand.CreateFromTask(async () =>
            {
                await CopyToClipBoardAsync();
            });

            CopyToClipBoardCommand.ThrownExceptions
                .Subscribe(async ex => await HandleExceptionAsync(ex));

            // The Location argument is ignored; sharing uses only ConsignmentNumber.
            ShareCommand = ReactiveCommand.CreateFromTask<Microsoft.Maui.Devices.Sensors.Location>(async _ =>
            {
                await ShareConsignmentAsync();
            }).DisposeWith(SubscriptionDisposables);

            ShareCommand.ThrownExceptions
                .Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);

            ClosePaymentConfirmationCommand = ReactiveCommand.Create(() =>
            {
                IsPaymentConfirmationVisible = false;
            });

            ClosePaymentConfirmationCommand.ThrownExceptions
                .Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);

            // Lets the page push a newer detail; a null argument clears the key, id, product name,
            // description and number, but leaves MailpiecePDF unchanged.
            RefreshDataCommand = ReactiveCommand.Create<MailpieceCompactDetail>(UpdateData).DisposeWith(SubscriptionDisposables);

            RefreshDataCommand.ThrownExceptions
                .Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);

            OpenYellowGreenInfoCommand = CreateCommandFromTask(OpenYellowGreenInfo);
        }

        /// <summary>
        /// Copies all fields from the detail in one pass; assigning SummaryDescription through its
        /// property also rebuilds the title on the way.
        /// </summary>
        private void UpdateData(MailpieceCompactDetail mailpieceDetail)
        {
            MailpieceKey = mailpieceDetail?.MailpieceKey;
            MailpieceId = mailpieceDetail?.MailpieceId;
            ProductName = mailpieceDetail?.ProductName;
            SummaryDescription = mailpieceDetail?.SummaryDescription;
            ConsignmentNumber = mailpieceDetail?.ConsignmentNumber;
            IsDeletable = mailpieceDetail?.Tags?.Contains(MailpieceTag.CREATED) == true;
            // When Documents is null the previous MailpiecePDF is kept; otherwise it becomes the
            // first PDF-type document, or null if there is none.
            if (mailpieceDetail?.Documents != null)
            {
                MailpiecePDF = mailpieceDetail?.Documents.FirstOrDefault(document => document.IsDocumentTypeMailpiecePDF);
            }

            UpdateConsignmentTitle();
        }

        /// <summary>
        /// "Gift" with "Parcel" gives "Gift, Parcel"; only "Parcel" gives "Parcel"; only "Gift"
        /// gives "Gift"; neither gives an empty string.
        /// </summary>
        private void UpdateConsignmentTitle()
        {
            var hasDescription = !string.IsNullOrEmpty(SummaryDescription);
            var hasSender = !string.IsNullOrEmpty(ProductName);

            if (hasDescription)
            {
                ConsignmentTitle = hasSender ? $"{SummaryDescription}, {ProductName}" : SummaryDescription;
            }
            else
            {
                ConsignmentTitle = hasSender ? ProductName : string.Empty;
            }
        }

        private async Task CopyToClipBoardAsync()
        {
            // DisplayAlert returns true only when the accept button is chosen; tracking and
            // copying happen only then and only when a number exists.
            var result = await DialogService.DisplayAlert(TranslationService.Translate("Copy"), TranslationService.Translate("CopyTrackingIdToClipboard"), TranslationService.Translate("Copy"), TranslationService.Translate("Cancel"));
            if (result && !string.IsNullOrEmpty(ConsignmentNumber))
            {
                Tracker.TrackSecondaryButtonClick("copy_consignment_number", TranslationService.Translate("MyConsignmentDetailsCopyNumberLabel"), "mys-shipment-details");
                await PlatformFeatures.ClipboardSetTextAsync(ConsignmentNumber);
            }
        }

        private async Task DeleteConsignmentdAsync()
        {
            // The confirmation dialog is shown only when an identifier exists and the service
            // accepts it for deletion, so invalid items are ignored without any prompt.
            var canDelete = (!string.IsNullOrEmpty(MailpieceKey) || !string.IsNullOrEmpty(MailpieceId))
                && ConsignmentService.IsMailpieceKeyOrIdValidForDeletion(MailpieceKey, MailpieceId);

            if (canDelete)
            {
                canDelete = await IsDeletionConfirmed(ConsignmentNumber);
            }

            if (canDelete)
            {
                // Reset in the finally block, so the busy indicator clears after success, a
                // refusal, a swallowed circuit exception or an error dialog.
                IsDeletingBusy = true;
                try
                {
                    var deleted = await ConsignmentService.DeleteConsignmentImmediately(MailpieceKey, MailpieceId);
                    // A false result shows nothing and stays on the page; only a true result
                    // records tracking, flags ItemsChanged and navigates back.
                    if (deleted)
                    {
                        Tracker.TrackSecondaryButtonClick("delete-consignment", TranslationService.Translate("MyConsignmentDeleteTitle"), "mys-shipment-details");
                        ItemsChanged = true;
                        await NavigateBack(isAnimated: true);
                    }
                }
                catch (IsolatedCircuitException) { }
                catch (Exception ex)
                {
                    Logger.LogError($"{ex}");
                    await DialogService.DisplayAlert(TranslationService.Translate("Error"), TranslationService.Translate("MyConsignmentsErrorDeleteConsignmentTitle"), TranslationService.Translate("Confirm"));
                }
                finally
                {
                    IsDeletingBusy = false;
                }
            }
        }

        /// <summary>
        /// Inserts the number into the translated body, using an empty string for null, and returns
        /// false after logging when the user cancels.
        /// </summary>
        private async Task<bool> IsDeletionConfirmed(string? consignmentNumber)
        {
            var result = await DialogService.DisplayAlert(
                title: TranslationService.Translate("MyConsignmentDeleteTitle"),
                message: string.Format(TranslationService.Translate("MyConsignmentDeleteBody"), consignmentNumber ?? string.Empty),
                accept: TranslationService.Translate("Delete"),
                cancel: TranslationService.Translate("Cancel"));

            if (!result)
            {
                Logger.LogError("Deletion has been canceled by the user");
                return false;
            }

            return true;
        }

        private async Task ExportPdfAsync()
        {
            // The flag is cleared before the share sheet opens and in the general catch, so it
            // covers only the download step.
            IsDownloadingDataBusy = true;
            try
            {
                if (MailpiecePDF != null)
                {
                    Tracker.TrackSecondaryButtonClick("download_pdf", TranslationService.Translate("MyConsignmentDetailsExportPdf"), "mys-shipment-details");
                    // Null identifiers are replaced by empty strings before the download call.
                    var fileReceived = await Model.DownloadMailpiecePDFDocumentAsync(MailpiecePDF?.DocumentId ?? string.Empty, MailpieceKey ?? string.Empty);
                    IsDownloadingDataBusy = false;
                    // The file name comes from the current description, so "Gift" produces
                    // "Gift.pdf" and an empty description produces ".pdf".
                    await FileShareService.ShareFromByteArray(fileReceived, $"{SummaryDescription}.pdf");
                }
            }
            catch (IsolatedCircuitException) { }
            catch (Exception ex)
            {
                IsDownloadingDataBusy = false;
                Tracker.TrackException(ex);
                await DialogService.DisplayAlert(TranslationService.Translate("MyConsignmentDetailsExportPdfErrorDownloadingFileTitle"),
                TranslationService.Translate("MyConsignmentDetailsExportPdfDownloadingFileDescription"), TranslationService.Translate("Ok"));
            }
        }

        private async Task ShareConsignmentAsync()
        {
            // Nothing happens without a consignment number; the tracking details are handed to
            // ShareConsignment with the number.
            if (!string.IsNullOrEmpty(ConsignmentNumber))
            {
                await ConsignmentService.ShareConsignment(ConsignmentNumber, trackingInfo: new TrackingConstantsContainer
                {
                    Event = "button_click",
                    Type = "secondary",
                    Label = "share",
                    Text = TranslationService.Translate("Share"),
                    View = "mys-shipment-details"
                });
            }
        }

        /// <summary>
        /// Saves the edited description and updates SavedSummaryDescription on success, or rolls it
        /// back when the input is invalid or the call fails; the finally block always leaves edit
        /// mode and clears the loading flag.
        /// </summary>
        private async Task UpdateConsignmentTitleAsync()
        {
            try
            {
                IsLoading = true;
                // An empty description counts as invalid, so clearing the field and saving
                // restores the previous value instead of sending an empty text.
                if ((!string.IsNullOrEmpty(MailpieceKey) || !string.IsNullOrEmpty(MailpieceId)) && !string.IsNullOrEmpty(SummaryDescription))
                {
                    Tracker.TrackIconButtonClick("edit_consignment_name", TranslationService.Translate("MyConsignmentDetailsEditConsignmentDescription"), "mys-shipment-details");
                    // The key-based update is used whenever a key exists; the id-based update is
                    // used only as a fallback.
                    if (!string.IsNullOrEmpty(MailpieceKey))
                    {
                        await Model.UpdateMailpieceDescriptionAsync(MailpieceKey, SummaryDescription);
                    }
                    else
                    {
                        await Model.UpdateMailpieceDescriptionByIdAsync(MailpieceId, SummaryDescription);
                    }

                    SavedSummaryDescription = SummaryDescription;
                    ItemsChanged = true;
                }
                else
                {
                    Logger.LogError("MailpieceKey and SummaryDescription can't be null. Cancel the update of the title");
                    CancelUpdateConsignmentTitle();
                }
            }
            catch (IsolatedCircuitException) { }
            catch (Exception e)
            {
                Logger.LogError($"{e}");
                await DialogService.DisplayAlert(TranslationService.Translate("Error"), TranslationService.Translate("MyConsignmentDetailsUpdateTitleError"), TranslationService.Translate("Confirm"));
                CancelUpdateConsignmentTitle();
            }
            finally
            {
                IsEditMode = false;
                IsLoading = false;
            }
        }

        private async Task OpenYellowGreenInfo()
        {
            // The popup is identified by "YellowGreenInfoPopup" and shows the translated
            // explanatory text.
            PopupMessage popupMessage = new PopupMessage("YellowGreenInfoPopup", TranslationService.Translate("MyConsignmentDetailsYellowGreenPilText"), true, true);
            await PopupService.DisplayPopup(popupMessage);
        }

        private void CancelUpdateConsignmentTitle()
        {
            // Restoring through the property setter also rebuilds ConsignmentTitle from the saved
            // description.
            SummaryDescription = SavedSummaryDescription;
            IsEditMode = false;
        }
    }
}
