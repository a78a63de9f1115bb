/*
 * Abstract base for damage-case pages where the user attaches files to typed document slots. It
 * keeps a reactive list of per-slot view models and the slot the user selected. An upload turns
 * raw bytes into a DocumentRequest, fills the first empty slot of the selected type with the
 * server's reply, and sends a SyncDamageCaseOverviewMessage. A delete removes the matching slot
 * after the server call succeeds. Both operations end by calling the subclass hooks
 * ManagePlaceholders and then ValidateMandatory, on success and on failure alike.
 */
using System.Collections.ObjectModel;
using System.Reactive.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Storage;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Request;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;
using RenveRio.Mobile.ViewModel.Extensions;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using Post.Mobile.CommunityToolkit.Attributes;
using Polly.CircuitBreaker;
using ReactiveUI;
using CommunityToolkit.Mvvm.Messaging;
using RenveRio.Mobile.ViewModel.Messages;

namespace RenveRio.Mobile.ViewModel.Pages.DamageCase.Base;

public abstract partial class BaseDamageCaseDocumentUploadViewModel : BaseDamageCaseViewModel
{
    public BaseDamageCaseDocumentUploadViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
    }

    #region Object vars

    public static readonly string ImagePostfix = "jpeg";
    public static readonly string ImageContentType = "image/jpeg";
    /// <summary>
    /// Extensions are listed without a leading dot and in lower case, for example "png".
    /// </summary>
    public static readonly IReadOnlyList<string> ImageTypes = new List<string> { "jpg", "jpeg", "png" };

    /// <summary>
    /// Maps a bare extension to its MIME type; for example, "xlsx" maps to the OpenXML spreadsheet
    /// type.
    /// </summary>
    public static readonly IReadOnlyDictionary<string, string> DocumentTypes =
        new Dictionary<string, string>
        {
            { "pdf", "application/pdf" },
            { "doc", "application/msword" },
            {
                "docx",
                "application/vnd.openxmlformats-officedocument.wordprocessingml.document"
            },
            { "xls", "application/excel" },
            {
                "xlsx",
                "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet"
            }
        };

    #endregion

    #region Abstract methods

    /// <summary>
    /// Called from the finally blocks of UploadDocument and DeleteDocument, so it runs after every
    /// attempted server call, including failed ones.
    /// </summary>
    protected abstract void ManagePlaceholders();

    /// <summary>
    /// Always runs after ManagePlaceholders, so validation sees the placeholders as they are after
    /// that call.
    /// </summary>
    protected abstract void ValidateMandatory();

    #endregion

    #region Public methods

    public async Task UploadDocument(
        byte[]? thumbnail = null,
        byte[]? fileData = null,
        String? fileName = null,
        String? contentType = null)
    {
        // FileType comes from the selected slot and is null when nothing is selected.
        var request = new DocumentRequest
        {
            DataAsBase64 = fileData.ToBase64(),
            ThumbnailDataAsBase64 = thumbnail.ToBase64(),
            Filename = fileName,
            ContentType = contentType,
            FileType = SelectedDocument?.DocumentType
        };

        // A slot qualifies only if its type equals the selection's type and it has neither file
        // data nor a document. With no selection, the enum is compared against null and no slot
        // matches.
        var matchingDocument = Documents
            .FirstOrDefault(document => document.DocumentType.Equals(SelectedDocument?.DocumentType) &&
                                        document.FileData == null && document.HasDocument == false);

        // Without a free slot the method returns at once: nothing is uploaded, no hook runs and no
        // message is sent.
        if (matchingDocument != null)
        {
            matchingDocument.IsLoading = true;

            try
            {
                var document = await DamageCaseServiceModel.UploadDocument(request);
                
                // The slot shows the server's thumbnail rather than the full file. Setting
                // FileData makes the slot recompute HasImage and ImageSource.
                matchingDocument.FileData = document.ThumbnailDataAsBase64;
                matchingDocument.Id = document.DocumentId;
                // The comparison is exact, so any other content type, such as "image/png", leaves
                // IsImage false.
                matchingDocument.IsImage = document.ContentType.Equals(ImageContentType);
                matchingDocument.FileName = document.Filename;
                // The placeholder text becomes the delete button's description. Clearing the
                // placeholder then makes HasDocument true for non-image slots.
                matchingDocument.SemanticDescriptionDelete = matchingDocument.Placeholder;
                matchingDocument.Placeholder = null;
                
                _ = ServiceProvider.GetRequiredService<IMessenger>().Send(new SyncDamageCaseOverviewMessage(true));
            }
            catch (IsolatedCircuitException e)
            {
            }
            catch (Exception e)
            {
                // Any failure other than an isolated circuit shows a translated error toast; an
                // isolated circuit is caught with no toast.
                await PopupService.DisplayToast(new ToastMessage(
                    this.TranslationService.Translate("DamageCaseErrorUploadingImageMessage"), true,
                    5, null,
                    null, ToastType.Error));
            }
            finally
            {
                ManagePlaceholders();
                ValidateMandatory();
                // The loading flag is reset last, after the hooks have run.
                matchingDocument.IsLoading = false;
            }
        }
    }

    /// <summary>
    /// A null id skips the server call, but the hooks in finally still run.
    /// </summary>
    public async Task DeleteDocument(long? id)
    {
        try
        {
            if (id.HasValue)
            {
                await DamageCaseServiceModel.DeleteDocument(id.Value);
                // The local slot is removed only after the server delete returns, so a failed
                // delete leaves Documents unchanged.
                Documents.Remove(Documents.FirstOrDefault(document => document.Id.Equals(id)));
                
                _ = ServiceProvider.GetRequiredService<IMessenger>().Send(new SyncDamageCaseOverviewMessage(true));
            }
        }
        catch (IsolatedCircuitException e)
        {
        }
        catch (Exception e)
        {
            await PopupService.DisplayToast(new ToastMessage(
                this.TranslationService.Translate("DamageCaseErrorDeletingImageMessage"), true,
                5, null,
                null, ToastType.Error));
        }
        finally
        {
            ManagePlaceholders();
            ValidateMandatory();
        }
    }

    #endregion

    #region Public properties

    /// <summary>
    /// The code uses these reactive fields through the properties Documents, SelectedDocument and
    /// so on.
    /// </summary>
    [Reactive]
    private ObservableCollection<DamageCaseSingleDocumentViewModel> _documents = [];

    [Reactive]
    private DamageCaseSingleDocumentViewModel? _selectedDocument;

    [Reactive]
    private int _minimumDocuments;

    [Reactive]
    private int _maximumDocuments;

    [Reactive]
    private string _uploadTitle;


    #endregion
}
