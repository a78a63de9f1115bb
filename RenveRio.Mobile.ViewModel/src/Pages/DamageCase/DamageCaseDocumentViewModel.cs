/*
 * Runs one step of a damage-case wizard that collects either damage photos or supporting
 * documents, chosen by the DocumentPageType passed to LoadCommand. Load sets the slot limits and
 * fetches stored documents from DamageCaseServiceModel into the inherited Documents list. It then
 * calls ManagePlaceholders to add empty slots for the user to fill and runs ValidateCommand to
 * update IsComplete. The page type is kept in _viewType, which both ManagePlaceholders and
 * ValidateMandatory read, so LoadCommand must run before either gives a meaningful result. Save
 * submits the report and opens the confirmation screen, Cancel returns to the entry screen, and
 * command failures go to HandleExceptionAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Maui.Core;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using RenveRio.Mobile.ViewModel.Pages.DamageCase.Base;
using ReactiveUI;
using CommunityToolkit.Mvvm.Messaging;
using Polly.CircuitBreaker;

namespace RenveRio.Mobile.ViewModel.Pages.DamageCase;

/// <summary>
/// One view model serves both the photo step and the documents step; the page type decides limits,
/// fetch calls, placeholder slots and validation.
/// </summary>
public class DamageCaseDocumentViewModel : BaseDamageCaseDocumentUploadViewModel
{
    #region Fields
    [Reactive]
    private bool _isDocumentView;
    [Reactive]
    private bool _isReceiptView;
    [Reactive]
    private MailpieceType _mailpieceType;
    [Reactive] 
    private bool _isComplete;
    [Reactive] 
    private bool _isNextButtonEnabled;
    [Reactive]
    private ReactiveCommand<Unit, Unit> _openDamageCaseDocumentImageExamplePopupPageCommand;
    [Reactive]
    private ReactiveCommand<Unit, Unit> _openDamageCaseDocumentFileExplanationPopupPageCommand;
    [Reactive]
    private ReactiveCommand<Unit, Unit> _saveAndNextPageCommand;
    [Reactive]
    private ReactiveCommand<Unit, Unit> _saveCommand;
    [Reactive]
    private ReactiveCommand<Unit, Unit> _cancelCommand;
    [Reactive]
    private ReactiveCommand<DocumentPageType, Unit> _loadCommand;
    [Reactive]
    private string _content;
    /// <summary>
    /// Set only by Load. Until then it holds the enum default DOCUMENTS, so placeholder handling
    /// and validation follow the documents rules.
    /// </summary>
    private DocumentPageType _viewType;
    private readonly ILogger<DamageCaseDocumentViewModel> _logger;
    #endregion
    
    public DamageCaseDocumentViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<DamageCaseDocumentViewModel>>();
        
        // Each command's ThrownExceptions stream is subscribed so errors reach
        // HandleExceptionAsync, and every subscription is tied to SubscriptionDisposables so it
        // ends when the base disposes them.
        OpenDamageCaseDocumentImageExamplePopupPageCommand = ReactiveCommand.CreateFromTask(OpenExpImageExamplePage)
            .DisposeWith(SubscriptionDisposables);
        OpenDamageCaseDocumentImageExamplePopupPageCommand.ThrownExceptions.Subscribe(async (ex) => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        
        OpenDamageCaseDocumentFileExplanationPopupPageCommand = ReactiveCommand.CreateFromTask(OpenExpFileFormatPage)
            .DisposeWith(SubscriptionDisposables);
        OpenDamageCaseDocumentFileExplanationPopupPageCommand.ThrownExceptions.Subscribe(async (ex) => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        
        ValidateCommand = ReactiveCommand.Create(ValidateMandatory).DisposeWith(SubscriptionDisposables);
        ValidateCommand.ThrownExceptions.Subscribe(async (ex) => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        
        // Used as the canExecute stream for both Save and SaveAndNextPage, so the two buttons are
        // enabled and disabled together by IsNextButtonEnabled.
        var isNextButtonEnabled = this.WhenAnyValue(x => x.IsNextButtonEnabled);
        
        SaveAndNextPageCommand = ReactiveCommand.CreateFromTask(SaveAndNextPage, isNextButtonEnabled)
            .DisposeWith(SubscriptionDisposables);
        SaveAndNextPageCommand.ThrownExceptions.Subscribe(async (ex) => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        
        SaveCommand = ReactiveCommand.CreateFromTask(Save, isNextButtonEnabled)
            .DisposeWith(SubscriptionDisposables);
        SaveCommand.ThrownExceptions.Subscribe(async (ex) => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        
        CancelCommand = ReactiveCommand.CreateFromTask(Cancel)
            .DisposeWith(SubscriptionDisposables);
        CancelCommand.ThrownExceptions.Subscribe(async (ex) => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        
        LoadCommand = ReactiveCommand.CreateFromTask<DocumentPageType>(Load)
            .DisposeWith(SubscriptionDisposables);
        
        // IsBusy is true only while Load runs; the other commands do not affect it.
        LoadCommand.IsExecuting
            .ToProperty(this, x => x.IsBusy, out _isBusy)
            .DisposeWith(SubscriptionDisposables);
        
        LoadCommand.ThrownExceptions.Subscribe(async (ex) => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
    }

    /// <summary>
    /// Configures the page for the given type, fills Documents from the service, adds placeholder
    /// slots and always ends by running validation.
    /// </summary>
    private async Task Load(DocumentPageType viewType)
    {
        _viewType = viewType;
        // Limits are set before the fetch, because ManagePlaceholders compares counts against
        // MaximumDocuments. OTHER and Receipt fall to the default case and keep whatever limits
        // the base holds.
        switch (_viewType)
        {
            case DocumentPageType.DOCUMENTS:
                MaximumDocuments = 4;
                IsReceiptView = true;
                // The documents step starts complete; ValidateMandatory also treats it as always
                // valid.
                IsComplete = true;
                break;
            case DocumentPageType.DAMAGE_IMAGE:
                MaximumDocuments = 10;
                IsDocumentView = true;
                break;
            default:
                break;
        }
        
        // An IsolatedCircuitException is swallowed, so the page stays open with whatever was
        // loaded. Any other error is logged and leads to the general error page, and the finally
        // block runs in both cases.
        try
        {
            IEnumerable<DocumentResponse>? documents;
            // Every type except DAMAGE_IMAGE takes the additional-documents path, including OTHER
            // and Receipt.
            if (_viewType.Equals(DocumentPageType.DAMAGE_IMAGE))
            {
                documents = await DamageCaseServiceModel.GetImageDocuments();
            }
            else
            {
                documents = await DamageCaseServiceModel.GetAdditionalDocuments();
                // Opening this step marks receipts as visited and asks the overview to resync.
                // This happens only after the fetch succeeds, because an exception skips these
                // calls.
                DamageCaseServiceModel.InputState?.ReceiptsVisited();
                ServiceProvider.GetRequiredService<IMessenger>().Send(new SyncDamageCaseOverviewMessage(true));
            }
            
            if (documents != null)
            {
                // Stored entries are appended as filled slots. Anything other than
                // FileType.Document is shown as an image, and the thumbnail arrives as Base64
                // text.
                documents.ForEach(document => Documents.Add(new DamageCaseSingleDocumentViewModel
                {
                    Id = document.DocumentId,
                    DocumentType = document.FileType,
                    IsImage = !(FileType.Document).Equals(document.FileType),
                    FileData = document.ThumbnailDataAsBase64,
                    FileName = document.Filename
                }));
            }

            if (_viewType.Equals(DocumentPageType.DAMAGE_IMAGE))
            {
                // Falls back to Parcel when the report, shipment or type is missing. Parcels need
                // 4 images, and every other mailpiece type needs 1.
                MailpieceType = DamageCaseServiceModel.CurrentReport?.Shipment?.MailpieceType ?? MailpieceType.Parcel;
                MinimumDocuments = MailpieceType.Equals(MailpieceType.Parcel) ? 4 : 1;
            }

            // Built after MinimumDocuments is final, so the title shows the count this page will
            // check.
            UploadTitle = string.Format(TranslationService.Translate("DamageCaseDocumentUploadMessage"), MinimumDocuments);

            // Placeholders are added after the stored documents, so the per-type checks see filled
            // slots and do not duplicate them.
            ManagePlaceholders();
        }
        catch (IsolatedCircuitException)
        {
           
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error in Load");
            await NavigateToGeneralError();
        }
        finally
        {
            // Recomputes IsComplete from the final Documents list whether or not loading
            // succeeded.
            ValidateCommand?.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
        }
    }
   
    /// <summary>
    /// Dispatches on _viewType. OTHER and Receipt get no placeholders.
    /// </summary>
    protected override void ManagePlaceholders()
    {
        if (_viewType == DocumentPageType.DAMAGE_IMAGE)
        {
            ManageDamageImagePlaceholders();
            return;
        }
        
        if(_viewType == DocumentPageType.DOCUMENTS)
        {
            ManageDocumentsPlaceholders();
        }
    }
    
    /// <summary>
    /// Ensures a slot exists for each required image type and keeps at most one empty Other slot.
    /// Because the type checks count empty placeholders too, a second call adds no duplicate typed
    /// slot.
    /// </summary>
    private void ManageDamageImagePlaceholders()
    {
        if (Documents.Count(d => d.DocumentType.Equals(FileType.Provided)) == 0)
        {
            // Only Parcel and the three letter-like types get a Provided placeholder; any other
            // mailpiece type gets none here.
            switch (MailpieceType)
            {
                case MailpieceType.Parcel:
                    Documents.Add(new DamageCaseSingleDocumentViewModel()
                    {
                        Placeholder = TranslationService.Translate("DamageCaseDocumentType" + FileType.Provided.ToString().FirstCharToUpper() + "Parcel"),
                        DocumentType = FileType.Provided,
                        IsImage = true
                    });
                    break;
                // These three types share the letter wording for the Provided slot.
                case MailpieceType.Letter:
                case MailpieceType.BuendelsendungEinschreiben:
                case MailpieceType.BuendelsendungNichtEingeschrieben:
                   
                    Documents.Add(new DamageCaseSingleDocumentViewModel()
                    {
                        Placeholder = TranslationService.Translate("DamageCaseDocumentType" + FileType.Provided.ToString().FirstCharToUpper() + "Letter"),
                        DocumentType = FileType.Provided,
                        IsImage = true
                    });
                    
                    break;  
            }
        }
        
        // True only for parcels (minimum 4), which also need dispatch proof, delivery proof and an
        // additional proof.
        if (MinimumDocuments > 1)
        {
            if (Documents.Count(d => d.DocumentType.Equals(FileType.ProofDispatch)) == 0)
            {
                Documents.Add(new DamageCaseSingleDocumentViewModel()
                {
                    Placeholder = TranslationService.Translate("DamageCaseDocumentType" + FileType.ProofDispatch.ToString().FirstCharToUpper()),
                    DocumentType = FileType.ProofDispatch,
                    IsImage = true
                });
            }
            
            if (Documents.Count(d => d.DocumentType.Equals(FileType.ProofDelivery)) == 0)
            {
                Documents.Add(new DamageCaseSingleDocumentViewModel()
                {
                    Placeholder = TranslationService.Translate("DamageCaseDocumentType" + FileType.ProofDelivery.ToString().FirstCharToUpper()),
                    DocumentType = FileType.ProofDelivery,
                    IsImage = true
                });
            }
            
            if (Documents.Count(d => d.DocumentType.Equals(FileType.AdditionalProof)) == 0)
            {
                Documents.Add(new DamageCaseSingleDocumentViewModel()
                {
                    Placeholder = TranslationService.Translate("DamageCaseDocumentType" + FileType.AdditionalProof.ToString().FirstCharToUpper()),
                    DocumentType = FileType.AdditionalProof,
                    IsImage = true
                });
            }
        }
            
        // Empty Other slots are removed first so that at most one is re-added below.
        var otherDocuments = Documents.Where(d => d.HasImage == false && d.DocumentType.Equals(FileType.Other)).ToList();
        foreach (var document in otherDocuments)
        {
            Documents.Remove(document);
        }
            
        // Every filled slot counts here, filled Other images included. Example: a parcel with its
        // four typed slots filled gives 4, which is at least 4
        // and below 10, so one empty Other slot is offered.
        var otherDocumentCount = Documents.Count(d => d.HasImage);
        if (otherDocumentCount >= MinimumDocuments && otherDocumentCount < MaximumDocuments)
        {
            Documents.Add(new DamageCaseSingleDocumentViewModel()
            {
                Placeholder = TranslationService.Translate("DamageCaseDocumentType" + FileType.Other.ToString().FirstCharToUpper()),
                DocumentType = FileType.Other,
                IsImage = true
            });
        }
    }
    
    /// <summary>
    /// Keeps exactly one empty Document slot while there is room. Empty Document slots are removed
    /// before the filled ones are counted.
    /// </summary>
    private void ManageDocumentsPlaceholders()
    {
        var documents = Documents.Where(d => d.HasImage == false && d.HasDocument == false && d.DocumentType.Equals(FileType.Document)).ToList();
        foreach (var document in documents)
        {
            Documents.Remove(document);
        }

        // A slot counts as filled when it has either an image or a document.
        var documentCount = Documents.Count(d => (d.HasImage || d.HasDocument) && d.DocumentType.Equals(FileType.Document));
        
        // With nothing uploaded yet, one empty slot is always offered.
        if (documentCount == 0)
        {
            Documents.Add(new DamageCaseSingleDocumentViewModel()
            {
                Placeholder = TranslationService.Translate("DamageCaseDocumentType" + FileType.Document.ToString().FirstCharToUpper()),
                DocumentType = FileType.Document,
            });
        }   
        
        // Example: with MaximumDocuments 4 and 2 filled, another empty slot is added when
        // MinimumDocuments is at most 2. With 4 filled, none is added.
        if (documentCount >= MinimumDocuments && documentCount < MaximumDocuments)
        {
            Documents.Add(new DamageCaseSingleDocumentViewModel()
            {
                Placeholder = TranslationService.Translate("DamageCaseDocumentType" + FileType.Document.ToString().FirstCharToUpper()),
                DocumentType = FileType.Document,
            });
        }   
    }
    
    /// <summary>
    /// Sets IsComplete. Only the photo step has a real requirement.
    /// </summary>
    protected override void ValidateMandatory()
    {
        var valid = false;
        if (_viewType == DocumentPageType.DAMAGE_IMAGE)
        {
            // Only filled slots of the typed kinds count, so filled Other images do not help.
            // Example: a parcel with Provided, ProofDispatch, ProofDelivery and AdditionalProof
            // filled gives 4, which is at least 4, so the step is valid.
            valid = Documents.Count(d => d.HasImage && !d.DocumentType.IsOneOf(FileType.Other, FileType.Document)) >=
                    MinimumDocuments;
        }
        else
        {
            // The documents step and any other type are always valid.
            valid = true;
        }
            
        IsComplete = valid;
    }

    /// <summary>
    /// Shows the parcel example for parcels and the letter example for every other type, passing
    /// the current mailpiece type to the popup's view model.
    /// </summary>
    private async Task OpenExpImageExamplePage()
    {
        await PopupService.DisplayPopup(new PopupMessage(MailpieceType == MailpieceType.Parcel
                ? nameof(PopupConstants.DamageCaseDocumentParcelImageExamplePopup)
                : nameof(PopupConstants.DamageCaseDocumentLetterImageExamplePopup),
            TranslationService.Translate("DamageCaseDocumentExampleImagePopupTitle"),
            parameter: new Controls.DamageCase.GoodsExplanation.DamageCaseImageExampleViewModel(ServiceProvider, MailpieceType)));
    }

    /// <summary>
    /// Shows the file-format explanation with a close button.
    /// </summary>
    private async Task OpenExpFileFormatPage()
    {
        await PopupService.DisplayPopup(new PopupMessage(nameof(PopupConstants.DamageCaseDocumentFileFormatPopup),
            TranslationService.Translate("DamageCaseGoodsPageExplanationMissingTitle"),
            showCloseButton: true));
    }
    
    /// <summary>
    /// Navigates without saving anything here.
    /// </summary>
    private async Task SaveAndNextPage()
    {
        await NavigateToNext();
    }

    /// <summary>
    /// Submits the report, clears the stored request and then shows the confirmation screen.
    /// </summary>
    private async Task Save()
    {
        try
        {
            // If this throws, the request is not cleared and no navigation happens. An
            // IsolatedCircuitException leaves the user on this page.
            await DamageCaseServiceModel.SubmitReport();

            // Runs only after a successful submit, so a failed submit keeps the entered data.
            DamageCaseServiceModel.ClearCurrentRequest();

            await NavigateTo("damage-case", new DamageCasePageMessage("confirmation"));
        }
        catch (IsolatedCircuitException)
        {
           
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error in Save");
            await NavigateToGeneralError();
        }

    }
    
    /// <summary>
    /// Returns to the entry screen of the damage-case flow without submitting or clearing the
    /// request.
    /// </summary>
    private async Task Cancel()
    {
        await NavigateTo("damage-case", new DamageCasePageMessage("entry"));
    }
    
    public bool IsDocumentView
    {
        get => _isDocumentView;
        set => this.RaiseAndSetIfChanged(ref _isDocumentView, value);
    }
    
    public bool IsReceiptView
    {
        get => _isReceiptView;
        set => this.RaiseAndSetIfChanged(ref _isReceiptView, value);
    }
    public MailpieceType MailpieceType
    {
        get => _mailpieceType;
        set => this.RaiseAndSetIfChanged(ref _mailpieceType, value);
    }
    /// <summary>
    /// Written by Load and ValidateMandatory.
    /// </summary>
    public bool IsComplete
    {
        get => _isComplete;
        set => this.RaiseAndSetIfChanged(ref _isComplete, value);
    }
    /// <summary>
    /// Controls whether Save and SaveAndNextPage can execute; nothing in this class sets it.
    /// </summary>
    public bool IsNextButtonEnabled
    {
        get => _isNextButtonEnabled;
        set => this.RaiseAndSetIfChanged(ref _isNextButtonEnabled, value);
    }
    public ReactiveCommand<Unit, Unit> OpenDamageCaseDocumentImageExamplePopupPageCommand
    {
        get => _openDamageCaseDocumentImageExamplePopupPageCommand;
        set => this.RaiseAndSetIfChanged(ref _openDamageCaseDocumentImageExamplePopupPageCommand, value);
    }
    public ReactiveCommand<Unit, Unit> OpenDamageCaseDocumentFileExplanationPopupPageCommand
    {
        get => _openDamageCaseDocumentFileExplanationPopupPageCommand;
        set => this.RaiseAndSetIfChanged(ref _openDamageCaseDocumentFileExplanationPopupPageCommand, value);
    }
    public ReactiveCommand<Unit, Unit> SaveAndNextPageCommand
    {
        get => _saveAndNextPageCommand;
        set => this.RaiseAndSetIfChanged(ref _saveAndNextPageCommand, value);
    }
    public ReactiveCommand<Unit, Unit> SaveCommand
    {
        get => _saveCommand;
        set => this.RaiseAndSetIfChanged(ref _saveCommand, value);
    }
    public ReactiveCommand<Unit, Unit> CancelCommand
    {
        get => _cancelCommand;
        set => this.RaiseAndSetIfChanged(ref _cancelCommand, value);
    }
    public ReactiveCommand<DocumentPageType, Unit> LoadCommand
    {
        get => _loadCommand;
        set => this.RaiseAndSetIfChanged(ref _loadCommand, value);
    }

    public string Content
    {
        get => _content;
        set => this.RaiseAndSetIfChanged(ref _content, value);
    }

    /// <summary>
    /// DOCUMENTS, DAMAGE_IMAGE and OTHER are 0, 1 and 2. Document and Image share values with
    /// DOCUMENTS and DAMAGE_IMAGE.
    /// </summary>
    public enum DocumentPageType
    {
        DOCUMENTS,
        DAMAGE_IMAGE,
        OTHER,

        // Names the app's screens use as well: the document-upload page is the receipts page
        Document = DOCUMENTS,
        Image = DAMAGE_IMAGE,
        /// <summary>
        /// Evaluates to 3, a value that no branch in Load handles specially.
        /// </summary>
        Receipt = OTHER + 1
    }
}
