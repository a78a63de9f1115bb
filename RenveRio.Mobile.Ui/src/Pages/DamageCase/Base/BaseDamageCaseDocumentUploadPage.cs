using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Markup.LeftToRight;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Media;
using Microsoft.Maui.Storage;
using RenveRio.Mobile.Business.Abstraction;
using Path = System.IO.Path;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.DamageCase.Base;

namespace RenveRio.Mobile.Ui.Pages.DamageCase.Base;

public class BaseDamageCaseDocumentUploadPage<TViewModel> : BaseDamageCasePage<TViewModel>
    where TViewModel : BaseDamageCaseDocumentUploadViewModel {
    #region Constants

    /// <summary>
    /// Limits applied in LoadFileAsync. The size limit applies after any image re-encoding, and the
    /// compression values are quality percentages passed to the image service.
    /// </summary>
    public readonly int MaxFileSize = 5242880; // 5 Mb
    public readonly int MaxWidth = 1024; // px
    public readonly int MaxHeight = 1024; // px
    public readonly int Compression = 50; // %
    public readonly int ThumbnailCompression = 75; // %

    #endregion

    #region Fields

    /// <summary>
    /// These hold the upload state for the most recent pick. Each is null until a pick succeeds and
    /// is reset to null on cancel or on an oversized file.
    /// </summary>
    protected string ContentType { get; set; } = null!;
    protected string FileName { get; set; } = null!;
    protected byte[] FileData { get; set; } = null!;
    protected byte[] Thumbnail { get; set; } = null!;
    /// <summary>
    /// Edge length of one tile in device-independent units. It also sets the thumbnail resolution,
    /// which is twice this value.
    /// </summary>
    protected double BoxSize { get; set; }

    #endregion

    #region Dependencies

    protected IDamageCaseServiceModel _damageCaseServiceModel { get; }
    protected IAvailabilityService _availabilityService { get; }
    protected IDialogService _dialogService { get; }
    protected IImageService _imageService { get; }

    #endregion

    #region Logger

    private ILogger<BaseDamageCaseDocumentUploadPage<TViewModel>> Logger { get; }

    #endregion

    #region Base Methods

    public BaseDamageCaseDocumentUploadPage(IServiceProvider serviceProvider) : base(serviceProvider) {
        Logger = serviceProvider.GetRequiredService<ILogger<BaseDamageCaseDocumentUploadPage<TViewModel>>>();
        _damageCaseServiceModel = serviceProvider.GetRequiredService<IDamageCaseServiceModel>();
        _availabilityService = serviceProvider.GetRequiredService<IAvailabilityService>();
        _dialogService = serviceProvider.GetRequiredService<IDialogService>();
        _imageService = serviceProvider.GetRequiredService<IImageService>();
    }

    #endregion

    #region Utility Methods

    /// <summary>
    /// Builds one square tile per DamageCaseSingleDocumentViewModel. The tile's state is driven only by bindings:
    /// a spinner while IsLoading is set, a placeholder while Placeholder is set, an image preview
    /// for HasImage, a file-name view for HasDocument, and a delete badge.
    /// </summary>
    protected DataTemplate CreateCellTemplate() {
        DataTemplate template = new DataTemplate(() => {
            // BoxSize is read each time the template creates a tile, so it must be set before the
            // collection is first rendered. Tiles made earlier keep their old size.
            Border border = new() {
                StrokeThickness = StyleConstants.CardViewBorderThickness,
                StrokeShape = new RoundRectangle { CornerRadius = 20 },
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                HeightRequest = BoxSize,
                WidthRequest = BoxSize
            };

            // Children of the Grid are layered in order, so the delete badge is drawn last and
            // stays on top of the image preview.
            border.Content = new Grid {
                Children = {
                    new WaitSpinner(imageSize: 60, containerSize: 15) {
                        // The spinner sits at the bottom of the tile, so the placeholder text in
                        // the centre stays visible while loading.
                        VerticalOptions = LayoutOptions.End,
                        HorizontalOptions = LayoutOptions.Center
                    }.Bind(
                        VisualElement.IsVisibleProperty,
                        nameof(DamageCaseSingleDocumentViewModel.IsLoading)
                    ),
                    new VerticalStackLayout {
                        Spacing = 8,
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.Center,
                        Children = {
                            new PostIcon {
                                Glyph = "↖",
                                GlyphColor = StyleConstants.LabelColorDisabled,
                                GlyphColorDark = StyleConstants.LabelColorDisabledDark,
                                GlyphSize = 50
                            },
                            new Label {
                                Style = LabelAppStyleSheet.LabelLargeLabelDisabledStyle,
                                HorizontalTextAlignment = TextAlignment.Center,
                                Margin = new Thickness(8)
                            }.Bind(
                                Label.TextProperty,
                                nameof(DamageCaseSingleDocumentViewModel.Placeholder)
                            ).SetAccessibilityIsButton(true)
                        }
                    }.Bind(
                        VisualElement.IsVisibleProperty,
                        nameof(DamageCaseSingleDocumentViewModel.Placeholder),
                        converter: new IsStringNotNullOrEmptyConverter()
                    ),
                    new Image {
                        Aspect = Aspect.AspectFill,
                    }.Bind(
                        VisualElement.IsVisibleProperty,
                        nameof(DamageCaseSingleDocumentViewModel.HasImage)
                    ).Bind(
                        Image.SourceProperty,
                        nameof(DamageCaseSingleDocumentViewModel.ImageSource)
                    ),
                    new VerticalStackLayout {
                        Spacing = 8,
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.Center,
                        Children = {
                            new PostIcon {
                                Glyph = "x",
                                GlyphColor = StyleConstants.LabelColorDisabled,
                                GlyphColorDark = StyleConstants.LabelColorDisabledDark,
                                GlyphSize = 50
                            },
                            new Label {
                                Style = LabelAppStyleSheet.LabelLargeLabelDisabledStyle,
                                HorizontalTextAlignment = TextAlignment.Center,
                                Margin = new Thickness(8)
                            }.Bind(
                                Label.TextProperty,
                                nameof(DamageCaseSingleDocumentViewModel.FileName)
                            )
                        }
                    }.Bind(
                        VisualElement.IsVisibleProperty,
                        nameof(DamageCaseSingleDocumentViewModel.HasDocument)
                    ),
                    new Border {
                        HeightRequest = 40,
                        WidthRequest = 40,
                        StrokeShape = new RoundRectangle { CornerRadius = 20 },
                        Padding = new Thickness(0),
                        Margin = new Thickness(0, 16, 16, 0),
                        Content = new PostIcon {
                            Margin = new Thickness(8, 8),
                            Glyph = "S",
                            GlyphColor = Colors.Black,
                            GlyphSize = 10,
                        }
                    }.AppThemeColorBinding(VisualElement.BackgroundColorProperty, StyleConstants.AreaBackgroundColor, StyleConstants.AreaBackgroundColorDark)
                    .Right()
                    .Top()
                    .Bind(
                        SemanticProperties.DescriptionProperty,
                        nameof(DamageCaseSingleDocumentViewModel.SemanticDescriptionDelete),
                        mode: BindingMode.Default,
                        source: null,
                        converter: null,
                        converterParameter: null,
                        stringFormat: TranslationService.Translate("A11YDeleteFile")
                    ).Bind(
                        VisualElement.IsVisibleProperty,
                        nameof(DamageCaseSingleDocumentViewModel.Placeholder),
                        converter: new IsStringNullOrEmptyConverter()
                    ).SetAccessibilityIsButton(true)
                    .SetAccessibilityIsInAccessibleTree(true)
                }
            };

            // The border colour follows the app theme, so light and dark mode each get their own
            // card outline.
            return
                border
                    .AppThemeBinding(
                        Border.StrokeProperty,
                        StyleConstants.CardViewBorderColor.ToBrush(),
                        StyleConstants.CardViewBorderColorDark.ToBrush());
        });

        return template;
    }

    protected async Task TakePhotoAsync() {
        // Passing true lets the availability service request missing permissions. Only a final
        // refusal leads to the camera permission dialog in the else branch.
        bool ok = await _availabilityService.HasAllCameraPermissionsAsync(true);

        if (ok) {
            try {
                // The returned FileResult is null when the user cancels. That case is handled in
                // LoadFileAsync, which clears the pending state.
                FileResult? photo = await MediaPicker.CapturePhotoAsync();
                string fileExtension = GetFileExtension(photo);
                await LoadFileAsync(photo, fileExtension, true);
            } catch (FeatureNotSupportedException fnsEx) {
                Logger.LogError(fnsEx, "Camera feature is not supported on the device");
            } catch (PermissionException pEx) {
                Logger.LogError(pEx, "Camera permissions not granted");
            } catch (Exception ex) {
                Logger.LogError(ex, "Camera error");
            }
        } else {
            await _availabilityService.OpenCameraPermissionDialog();
        }
    }

    protected async Task PickPhotoAsync() {
        // The photo library needs its own permission check, separate from the camera. A refusal
        // shows a plain alert instead of a permission dialog.
        bool ok = await _availabilityService.HasAllPhotosPermissionsAsync(true);

        if (ok) {
            try {
                FileResult? photo = await MediaPicker.Default.PickPhotoAsync();
                string fileExtension = GetFileExtension(photo);
                await LoadFileAsync(photo, fileExtension, true);
            } catch (PermissionException pEx) {
                Logger.LogError(pEx, "Photo permissions not granted");
            } catch (Exception ex) {
                Logger.LogError(ex, "Photo pick error");
            }
        } else {
            await _dialogService.DisplayAlert(
                TranslationService.Translate("PhotoPermissionTitle"),
                TranslationService.Translate("PhotoPermissionMessage"),
                TranslationService.Translate("Confirm"));
        }
    }

    protected async Task PickFileAsyc() {
        try {
            FileResult? photo = await FilePicker.PickAsync();
            string fileExtension = GetFileExtension(photo);
            // The file picker can return any type, so image handling is chosen from the extension.
            // The match is a substring test, so an extension counts as an image if it contains any
            // entry of ImageTypes.
            bool isImage = BaseDamageCaseDocumentUploadViewModel.ImageTypes.Any(fileExtension.Contains);
            await LoadFileAsync(photo, fileExtension, isImage);
        } catch (PermissionException pEx) {
            Logger.LogError(pEx, "File permissions not granted");
        } catch (Exception ex) {
            Logger.LogError(ex, "File pick error");
        }
    }

    /// <summary>
    /// Turns a picked or captured file into upload state: ContentType, FileName, FileData and, for
    /// images, Thumbnail. When it returns early after a rejection dialog, these properties keep
    /// whatever values they had before.
    /// </summary>
    private async Task LoadFileAsync(FileResult? file, string fileExtension, bool isImage) {
        // A null result means the user cancelled the picker or camera, so all pending upload state
        // is cleared and no dialog is shown.
        if (file == null) {
            FileName = null!;
            FileData = null!;
            Thumbnail = null!;
            ContentType = null!;

            return;
        }

        if (isImage) {
            if (!BaseDamageCaseDocumentUploadViewModel.ImageTypes.Any(fileExtension.Contains)) {
                await _dialogService.DisplayAlert(
                    null!,
                    TranslationService.Translate("DamageCaseDocumentFileTooBig"),
                    TranslationService.Translate("Confirm"));
                return;
            }

            // Images always get the image content type and extension, whatever format was picked,
            // because the data is re-encoded by the resize step below.
            ContentType = BaseDamageCaseDocumentUploadViewModel.ImageContentType;
            string fileName = Path.GetFileNameWithoutExtension(file.FullPath);
            FileName = fileName + "." + BaseDamageCaseDocumentUploadViewModel.ImagePostfix;
        } else {
            // Documents are accepted only when their exact lower-cased extension is a key in
            // DocumentTypes, and the original file name is kept as it is.
            if (BaseDamageCaseDocumentUploadViewModel.DocumentTypes.TryGetValue(fileExtension, out string? fileType)) {
                ContentType = fileType;
                FileName = file.FileName;
            } else {
                await _dialogService.DisplayAlert(
                    null!,
                    TranslationService.Translate("DamageCaseDocumentFileTooBig"),
                    TranslationService.Translate("Confirm"));
                return;
            }
        }

        // The whole file is buffered in memory, because the resize calls and the size check below
        // both need a complete byte array.
#if __ANDROID__
        using (Stream stream = await file.OpenReadAsync()) {
#else
        using (Stream stream = File.OpenRead(file.FullPath)) {
#endif
            using (MemoryStream ms = new MemoryStream()) {
                await stream.CopyToAsync(ms);
                FileData = ms.ToArray();
            }
        }

        // The resize runs before the size check, so a large photo can still pass once it is scaled
        // to at most 1024 x 1024 at 50 % quality. If resizing throws, FileData keeps the raw bytes
        // and the size check applies to those.
        if (isImage) {
            try {
                FileData = _imageService.ResizeImage(FileData, MaxWidth, MaxHeight, true, Compression);
                // The thumbnail is built from the already resized data at twice the tile size, for
                // example 300 x 300 px for a BoxSize of 150, so it stays sharp on high-density
                // screens.
                Thumbnail = _imageService.ResizeImage(FileData, (float)BoxSize * 2, (float)BoxSize * 2, true, ThumbnailCompression);
            } catch (Exception e) {
                Logger.LogError(e, "Error while resizeing Image");
            }
        }

        // The limit of 5242880 bytes (5 × 1024 × 1024) is checked on the final bytes, that is
        // after compression for images and the raw size for documents.
        if (FileData.Length > MaxFileSize) {
            FileName = null!;
            FileData = null!;
            ContentType = null!;

            await _dialogService.DisplayAlert(
                null!,
                TranslationService.Translate("DamageCaseDocumentFileTooBig"),
                TranslationService.Translate("Confirm"));
        }
    }

    /// <summary>
    /// Deletion happens only after the user confirms. Declining leaves the documents unchanged, and
    /// a null ViewModel makes the call a no-op.
    /// </summary>
    protected async Task DeleteSelected(long? id) {
        bool deleted = await _dialogService.DisplayAlert(
            null!,
            TranslationService.Translate("DamageCaseDocumentDelete"),
            TranslationService.Translate("Ja"),
            TranslationService.Translate("Nein"));

        if (deleted) {
            ViewModel?.DeleteDocument(id);
        }
    }

    /// <summary>
    /// Returns the lower-cased text after the last dot, or an empty string when the file is null. A
    /// name without a dot gives the whole name, because LastIndexOf returns -1 and the substring
    /// then starts at 0.
    /// </summary>
    private string GetFileExtension(FileResult? file) {
        string fileExtension = string.Empty;

        if (file != null) {
            try {
                fileExtension = file.FileName.Substring(file.FileName.LastIndexOf('.') + 1).ToLower();
            } catch (Exception e) {
                Logger.LogError(e, "Error while extracting fileExtension");
            }
        }

        return fileExtension;
    }

    #endregion
}
