/*
 * Drives a page that adds a free-text description and optional documents to an existing damage
 * case. LoadCommand appends the service model's additional documents to Documents, copies fields
 * from the current report, then rebuilds placeholders and re-validates. ValidateMandatory sets
 * IsNextButtonEnabled, which gates SaveCommand and SaveAndNextPageCommand; both run the same Save.
 * Each command sends its thrown exceptions to HandleExceptionAsync, and every command and
 * subscription is disposed with SubscriptionDisposables. Cancel and the navigation button both
 * just navigate back.
 */
#nullable disable warnings

using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Exceptions;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Request;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using RenveRio.Mobile.ViewModel.Pages.DamageCase.Base;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.DamageCase;

public class DamageCaseAppendCaseViewModel : BaseDamageCaseDocumentUploadViewModel
{

    [Reactive] private bool _isNextButtonEnabled;
    [Reactive] private string _mailpieceId;
    [Reactive] private string _caseNumber;
    [Reactive] private string _status;
    [Reactive] private string _referenceNumber;
    [Reactive] private string _content;
    [Reactive] private bool _isSavingBusy;

    // COMMANDS
    [Reactive] private ReactiveCommand<Unit, Unit> _saveAndNextPageCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _saveCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _cancelCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;

    /// <summary>
    /// Written only from the catch blocks of Load and Save.
    /// </summary>
    private readonly Microsoft.Extensions.Logging.ILogger<DamageCaseAppendCaseViewModel> _logger;


    // VIEWMODEL PROPERTIES -------------------------------------------------------------

    public bool IsNextButtonEnabled 
    {
        get => _isNextButtonEnabled;
        set => this.RaiseAndSetIfChanged(ref _isNextButtonEnabled, value);
    }
    public string MailpieceId 
    {
        get => _mailpieceId;
        set => this.RaiseAndSetIfChanged(ref _mailpieceId, value);
    }
    public string CaseNumber 
    {
        get => _caseNumber;
        set => this.RaiseAndSetIfChanged(ref _caseNumber, value);
    }
    public string Status 
    {
        get => _status;
        set => this.RaiseAndSetIfChanged(ref _status, value);
    }
    public string ReferenceNumber 
    {
        get => _referenceNumber;
        set => this.RaiseAndSetIfChanged(ref _referenceNumber, value);
    }
    public string Content 
    {
        get => _content;
        set => this.RaiseAndSetIfChanged(ref _content, value);
    }
    public bool IsSavingBusy 
    {
        get => _isSavingBusy;
        set => this.RaiseAndSetIfChanged(ref _isSavingBusy, value);
    }
    
    
    // COMMANDS -------------------------------------------------------------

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
    public ReactiveCommand<Unit, Unit> LoadCommand 
    {
        get => _loadCommand;
        set => this.RaiseAndSetIfChanged(ref _loadCommand, value);
    }
    
    
    // CONSTRUCTOR -------------------------------------------------------------
    
    public DamageCaseAppendCaseViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<Microsoft.Extensions.Logging.ILogger<DamageCaseAppendCaseViewModel>>();
        
        // Zero means no document is required; the same value also feeds the placeholder rule in
        // ManagePlaceholders and the UploadTitle text.
        MinimumDocuments = 0;
        
        MaximumDocuments = 5;
        
        // Wrapping ValidateMandatory in a command routes any exception it throws through
        // ThrownExceptions to the shared handler.
        ValidateCommand = ReactiveCommand.Create(ValidateMandatory).DisposeWith(SubscriptionDisposables);
        
        ValidateCommand
        .ThrownExceptions
        .Subscribe(async ex => await HandleExceptionAsync(ex))
        .DisposeWith(SubscriptionDisposables);
        
        // The description alone can enable saving, so every change of it re-validates.
        this.ObservableForProperty(x => x.Content).Subscribe(_ => ValidateMandatory()).DisposeWith(SubscriptionDisposables);

        // Both save commands can run only while validation has set IsNextButtonEnabled to true.
        var canAppend = this.WhenAnyValue(x => x.IsNextButtonEnabled);
        
        SaveAndNextPageCommand = ReactiveCommand.CreateFromTask(Save, canAppend).DisposeWith(SubscriptionDisposables);
        
        SaveAndNextPageCommand
        .ThrownExceptions
        .Subscribe(async ex => await HandleExceptionAsync(ex))
        .DisposeWith(SubscriptionDisposables);

        SaveCommand = ReactiveCommand.CreateFromTask(Save, canAppend).DisposeWith(SubscriptionDisposables);

        SaveCommand
        .ThrownExceptions
        .Subscribe(async ex => await HandleExceptionAsync(ex))
        .DisposeWith(SubscriptionDisposables);
        
        CancelCommand = ReactiveCommand.CreateFromTask(Cancel).DisposeWith(SubscriptionDisposables);

        CancelCommand
        .ThrownExceptions
        .Subscribe(async ex => await HandleExceptionAsync(ex))
        .DisposeWith(SubscriptionDisposables);
        
        LoadCommand = ReactiveCommand.CreateFromTask(Load).DisposeWith(SubscriptionDisposables);

        LoadCommand
        .ThrownExceptions
        .Subscribe(async ex => await HandleExceptionAsync(ex))
        .DisposeWith(SubscriptionDisposables);
        
        // The translated message is a format string, and MinimumDocuments (here 0) fills its
        // placeholder.
        UploadTitle = string.Format(TranslationService.Translate("DamageCaseDocumentUploadMessage"), MinimumDocuments);
    }

    
    
    // METHODS -------------------------------------------------------------
    
    protected override void ValidateMandatory()
    {
        var contentData = Documents.Where(document => !string.IsNullOrEmpty(document.FileData));
        
        // && binds tighter than ||, so this reads (some documents with data and fewer than
        // MaximumDocuments) or a non-empty Content. For example, two filled documents and empty
        // Content give true, five filled documents and empty Content give false, and five filled
        // documents with any Content give true.
        IsNextButtonEnabled = contentData.Any() && contentData.Count() < MaximumDocuments || !string.IsNullOrEmpty(Content);
    }
    
    private async Task Load()
    {
        // An isolated Polly circuit is swallowed here with no log and no navigation; any other
        // exception is logged and leads to the general error page.
        try
        {
            var additionalDocuments = await DamageCaseServiceModel.GetAdditionalDocuments();
            if (additionalDocuments != null)
            {
                // Loaded documents are appended to whatever Documents already holds; FileData
                // receives the thumbnail, which is what ValidateMandatory counts, and every type
                // other than Pdf is marked as an image.
                additionalDocuments.ForEach(document => Documents.Add(new DamageCaseSingleDocumentViewModel
                {
                    Id = document.DocumentId,
                    DocumentType = document.FileType,
                    IsImage = !FileType.Pdf.Equals(document.FileType),
                    FileData = document.ThumbnailDataAsBase64,
                    FileName = document.Filename,
                }));
            }
            
            var response = await DamageCaseServiceModel.GetCurrentReport();
            CaseNumber = response.CaseNumber;
            ReferenceNumber = response.ReferenceNumber;
            Status = response.State;
            // Stays null when the report has no shipment.
            MailpieceId = response.Shipment?.MailpieceId;
            // Placeholders are rebuilt before validating, so the button state reflects the loaded
            // documents.
            ManagePlaceholders();
            ValidateMandatory();
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
        }
        catch (Exception exception)
        {
            _logger.LogError(exception, "Error in Load");
            
            await NavigateToGeneralError();
        }
    }

    protected override void ManagePlaceholders()
    {
        // Removing the empty Pdf-type entries first keeps placeholders from piling up when this
        // runs again.
        var nonExistingOptionalDocuments = Documents.Where(d => !d.HasImage && !d.HasDocument && d.DocumentType.Equals(FileType.Pdf)).ToList();
        
        foreach (var nonExistingOptionalDocument in nonExistingOptionalDocuments)
        {
            Documents.Remove(nonExistingOptionalDocument);
        }
        
        // Counts only Pdf-type entries that actually hold an image or a document.
        var existingOptionalDocumentsCount = Documents.Count(d => (d.HasImage || d.HasDocument) && d.DocumentType.Equals(FileType.Pdf));

        // With a count of 0, this block adds one placeholder, and the next block adds a second
        // because 0 >= 0 and 0 < 5, so two empty slots appear. A count of 3 gets one slot, and a
        // count of 5 gets none.
        if (existingOptionalDocumentsCount == 0)
        {
            Documents.Add(new DamageCaseSingleDocumentViewModel
            {
                Placeholder = TranslationService.Translate("DamageCaseDocumentType" + FileType.Pdf.ToString().FirstCharToUpper()),
                DocumentType = FileType.Pdf,
            });
        }
        
        if (existingOptionalDocumentsCount >= MinimumDocuments && existingOptionalDocumentsCount < MaximumDocuments)
        {
            Documents.Add(new DamageCaseSingleDocumentViewModel
            {
                Placeholder = TranslationService.Translate("DamageCaseDocumentType" + FileType.Pdf.ToString().FirstCharToUpper()),
                DocumentType = FileType.Pdf,
            });
        }
    }

    private async Task Save()
    {
        // Set before the try and cleared in finally, so it resets after success, a swallowed
        // circuit exception or an error.
        IsSavingBusy = true;
            
        try
        {
            // The request carries only the description text.
            await DamageCaseServiceModel.AmendReport(new ReportAmendRequest
            {
                Description = Content
            });
            
            // Reached only after AmendReport succeeds, so a failed amend keeps the current
            // request.
            DamageCaseServiceModel.ClearCurrentRequest();

            // Shows the "confirmation" page of the damage-case modal once the amendment is stored.
            await OpenModal("damage-case", new DamageCasePageMessage("confirmation"));
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
        }
        catch (Exception exception)
        {
            _logger.LogError(exception, "Error in Save");
            
            await NavigateToGeneralError();
        }
        finally
        {
            IsSavingBusy = false;
        }
    }
    
    /// <summary>
    /// The header navigation button behaves exactly like CancelCommand.
    /// </summary>
    protected override async Task NavigationButtonClicked()
    {
        await Cancel();
    }
    
    private async Task Cancel()
    {
        await NavigateBack();
    }
}
