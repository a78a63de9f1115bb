/*
 * Holds the reactive state of a single document slot. Changes to Placeholder, IsImage or FileData
 * each trigger UpdateValues, which derives HasImage, HasDocument and the preview ImageSource.
 */
using System.Reactive.Linq;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.ViewModel.Extensions;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.DamageCase.Base
{
    public partial class DamageCaseSingleDocumentViewModel : ReactiveObject
    {
        #region Public properties

        [Reactive]
        private long? _id;

        [Reactive]
        private FileType _documentType;

        [Reactive]
        private string? _placeholder;

        [Reactive]
        private string _semanticDescriptionDelete;

        [Reactive]
        private bool _isLoading;

        [Reactive]
        private bool _isImage;

        [Reactive]
        private bool _hasImage;

        [Reactive]
        private bool _hasDocument;

        [Reactive]
        private string? _fileData;

        [Reactive]
        private string _fileName;

        [Reactive]
        private ImageSource? _imageSource;

        #endregion

        #region Constructors
        
        public DamageCaseSingleDocumentViewModel()
        {
            // WhenAnyValue also emits the current value on subscription, so UpdateValues already
            // runs during construction.
            this.WhenAnyValue(x => x.Placeholder)
                .Subscribe(_ => UpdateValues());
                
            this.WhenAnyValue(x => x.IsImage)
                .Subscribe(_ => UpdateValues());
                
            this.WhenAnyValue(x => x.FileData)
                .Subscribe(_ => UpdateValues());
        }
        
        #endregion

        #region Public methods

        public override string ToString()
        {
            return $"{FileName} {DocumentType} {FileData?.Length}";
        }
        
        private void UpdateValues()
        {
            // This needs an image with non-empty data. An image slot with an empty string still
            // gives false.
            HasImage = IsImage && FileData != null && FileData.Length > 0 ;
            // This ignores FileData. A non-image slot holding placeholder text gives false, and
            // once the upload clears the placeholder it gives true.
            HasDocument = !IsImage && string.IsNullOrEmpty(Placeholder);;
            
            // The stream factory builds a new MemoryStream from FileData each time the image
            // source opens it.
            ImageSource = HasImage ? ImageSource.FromStream(() => new MemoryStream((FileData.ToByteArray())!)) : null;
        }

        #endregion
    }
}
