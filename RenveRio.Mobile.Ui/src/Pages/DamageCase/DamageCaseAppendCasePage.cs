/*
 * Builds a page for adding more receipts to an existing damage case and turns taps on its document
 * grid into uploads or deletions. The constructor resolves the view model, starts its load command
 * and then builds the layout, which has a header form, a two-column document grid and save/cancel
 * buttons. Selecting a tile runs Select, which deletes the tile's content if it has any or else
 * offers camera, photo library or file as sources. After either path the selection and FileData
 * are cleared, so the next tap starts fresh.
 */
using System.Reactive;
using System.Reactive.Disposables;

using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Views;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics.Converters;

using RenveRio.Mobile.ViewModel.Pages.DamageCase;
using RenveRio.Mobile.ViewModel.Pages.DamageCase.Base;
using RenveRio.Mobile.ViewModel.Validator;

using ReactiveUI.Maui;

using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Pages.DamageCase.Base;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

using RenveRio.Mobile.Ui.Controls.InputForms.Cells;
using RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;
using RenveRio.Mobile.ViewModel.Pages.Base;
using CommunityToolkit.Maui.Core;

using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.DamageCase;

/// <summary>
/// Defines the <see cref="DamageCaseAppendCasePage" />
/// </summary>
public class DamageCaseAppendCasePage : BaseDamageCaseDocumentUploadPage<DamageCaseAppendCaseViewModel>
{
    /// <summary>
    /// Gets or sets the CollectionView
    /// </summary>
    private CollectionView CollectionView { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="DamageCaseAppendCasePage"/> class.
    /// </summary>
    /// <param name="serviceProvider">The serviceProvider<see cref="IServiceProvider"/></param>
    public DamageCaseAppendCasePage(IServiceProvider serviceProvider)
        : base(serviceProvider)
    {
        // The view model must be assigned before SetupLayout runs, because the layout code passes
        // ViewModel into the editor cell and binds to it as an explicit source.
        ViewModel = serviceProvider.GetRequiredService<DamageCaseAppendCaseViewModel>();
        // The load command is started before the layout exists, and its subscription joins
        // SubscriptionDisposables so it ends together with that disposable group.
        ViewModel.LoadCommand.Execute(Unit.Default)
            .Subscribe()
            .DisposeWith(SubscriptionDisposables);
        // The binding context is set before the controls are created, so every path-based Bind in
        // the layout resolves against this view model.
        BindingContext = ViewModel;
        SetupLayout();
    }

    /// <summary>
    /// The SetupLayout
    /// </summary>
    private void SetupLayout()
    {
        Title = TranslationService.Translate("DamageCaseDocumentAdditionalReceiptTitle");
        // The rows are Auto, Star and Auto: the case details and note editor take their natural
        // height at the top, the document grid fills the space left over, and the buttons stay at
        // the bottom.
        Grid gridLayout = new Grid
        {
            Padding = new Thickness(16),
            RowSpacing = 8,
            RowDefinitions = Rows.Define(Auto, Star, Auto),

            Children =
            {
                CreateAdditionalReceiptGrid().Row(0),
                new Grid
                {

                    Children =
                    {

                        SetupContentLayout()
                    }
                }.Row(1),
                new VerticalStackLayout
                {
                    Spacing =8,
                    Children =
                    {

                        new LoadingIndicatorOnButton
                        {
                            // The save button's enabled state is bound to IsNextButtonEnabled on
                            // both the inner PrimaryButton and the wrapper, SaveCommand handles
                            // the tap, and IsSavingBusy drives the loading indicator.
                            IndicatorAlignment =LayoutOptions.Start,
                            VerticalOptions = LayoutOptions.End,
                            Text = TranslationService.Translate("DamageCaseWizardSave"),
                            Button = new PrimaryButton(ServiceProvider) { }.Bind(
                                PrimaryButton.IsEnabledProperty,
                                nameof(ViewModel.IsNextButtonEnabled),
                                BindingMode.Default)
                             }.Bind(
                                        LoadingIndicatorOnButton.OnTapCommandProperty,
                                        nameof(ViewModel.SaveCommand),
                                        BindingMode.Default,
                                        null, null, null)
                                      .Bind(
                                        VisualElement.IsEnabledProperty,
                                        nameof(ViewModel.IsNextButtonEnabled),
                                        BindingMode.Default)
                                      .Bind(
                                        LoadingIndicatorOnButton.IsLoadingProperty,
                                        nameof(ViewModel.IsSavingBusy),
                                        BindingMode.Default, null, null, null, null, null),
                        new SecondaryButton()
                        {
                            Text =TranslationService.Translate("DamageCaseWizardCancelAndBack"),
                            VerticalOptions=LayoutOptions.End,
                        }.Bind(Button.CommandProperty,nameof(ViewModel.CancelCommand))
                                }
                                }.Row(2)
                           }
        };
        // Assigning Content replaces whatever the page showed before with the finished grid.
        Content = gridLayout;
    }

    /// <summary>
    /// The CreateAdditionalReceiptGrid
    /// </summary>
    private VerticalStackLayout CreateAdditionalReceiptGrid()
    {
        // The labels show the case number, status and optional reference number, then the note
        // editor and its character-limit hint.
        var grid = new VerticalStackLayout()
        {
            Spacing = 8,
            Children =
                {
                    new Label{
                        // The message label combines two bindings, and string.Format inserts
                        // MailpieceId as argument 0 and CaseNumber as argument 1 into the
                        // translated text.
                        Text = TranslationService.Translate("DamageCaseDocumentAdditionalReceiptSubTitle"),
                        Style = LabelAppStyleSheet.TitleLargeLabelStyle
                    },
                    new Label{
                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                    }
                    .Bind<Label, string, string, string>(Label.TextProperty,
                    new Binding(nameof(ViewModel.MailpieceId)),
                    new Binding(nameof(ViewModel.CaseNumber)),
                    ((string MailpieceId, string CaseNumber) values) => string.Format(TranslationService.Translate("DamageCaseDocumentAdditionalReceiptMessage"), values.MailpieceId, values.CaseNumber)),
                    new Label{
                        Text = TranslationService.Translate("DamageCaseDocumentAdditionalReceiptBusinessCaseNumber"),
                        Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                    },
                    new Label{
                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,

                    }
                    .Bind(Label.TextProperty,nameof(ViewModel.CaseNumber)),
                    new Label{
                        Text = TranslationService.Translate("DamageCaseDocumentAdditionalReceiptStatus"),
                        Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                    },
                    new Label{
                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                    }
                  .Bind(Label.TextProperty,nameof(ViewModel.Status)),
                    new Label{
                        Text = TranslationService.Translate("DamageCaseDocumentAdditionalReceiptsReferenceNumber"),
                        Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                    }.Bind(Label.IsVisibleProperty, nameof(ViewModel.ReferenceNumber),
                                   converter: new IsStringNotNullOrEmptyConverter()),
                    new Label{
                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                    }.Bind(Label.TextProperty, nameof(ViewModel.ReferenceNumber))
                       .Bind(Label.IsVisibleProperty, nameof(ViewModel.ReferenceNumber),
                                      converter: new IsStringNotNullOrEmptyConverter()),
                    new Label
                    {
                        Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                        Text = TranslationService.Translate("DamageCaseDocumentAdditionalReceipts")
                    },
                    new EditorCell(
                        this.ServiceProvider,
                         new EditorCellViewModel(
                             ServiceProvider,
                             TranslationService.Translate("DamageCaseDocumentAdditionalReceiptContentPlaceHolder"),
                             ViewModel,
                             new StringValidator(this.ServiceProvider),
                             isRequired:  false, true),
                        displayOptionalLabel: true,
                        maxLength: 500, autoSize: EditorAutoSizeOption.TextChanges)
                        .Bind(EditorCell.InputTextProperty, nameof(ViewModel.Content), source: ViewModel),
                    new Label
                    {
                        Style = LabelAppStyleSheet.LabelMediumLabelStyle,
                        Text = TranslationService.Translate("DamageCaseDocumentAdditionalReceiptMaxChars")
                    }
                }
        };

        return grid;
    }

    /// <summary>
    /// The SetupContentLayout
    /// </summary>
    private CollectionView SetupContentLayout()
    {
        // The tile size is half the screen width in device-independent units minus 24. For
        // example, a 1080-pixel-wide screen at density 3 gives 1080 / 3 = 360, then 360 / 2 = 180,
        // then 180 - 24 = 156.
        BoxSize = (DeviceDisplay.MainDisplayInfo.Width / (DeviceDisplay.MainDisplayInfo.Density)) / 2 - 24;
        // The template is created after BoxSize is set, so any tile sizing that reads BoxSize sees
        // the new value.
        DataTemplate cellTemplate = CreateCellTemplate();
        // The two-column vertical grid uses single selection, so one tap is one action. Documents
        // feeds the items one way, and SelectedItem is bound to SelectedDocument, which Select
        // reads and later clears.
        CollectionView = new CollectionView()
        {
            VerticalOptions = LayoutOptions.Fill,
            SelectionMode = SelectionMode.Single,
            ItemsUpdatingScrollMode = ItemsUpdatingScrollMode.KeepScrollOffset,
            ItemsLayout = new GridItemsLayout(2, ItemsLayoutOrientation.Vertical)
            {
                HorizontalItemSpacing = 8,
                VerticalItemSpacing = 8
            },
            ItemSizingStrategy = ItemSizingStrategy.MeasureAllItems,
            ItemTemplate = cellTemplate,
        }.Bind(ItemsView.ItemsSourceProperty,
              nameof(ViewModel.Documents),
              mode: BindingMode.OneWay)
         .Bind(SelectableItemsView.SelectedItemProperty,
              nameof(ViewModel.SelectedDocument));
        // The handler is attached once here, and SetupContentLayout runs only once from
        // SetupLayout.
        CollectionView.SelectionChanged += CollectionView_SelectionChanged;
        return CollectionView;
    }

    /// <summary>
    /// Handles a selection change in the document list
    /// </summary>
    /// <param name="sender">The sender<see cref="object"/></param>
    /// <param name="e">The e<see cref="SelectionChangedEventArgs"/></param>
    private async void CollectionView_SelectionChanged(
    object sender,
    SelectionChangedEventArgs e)
    {
        // The handler is async void because it is an event handler, and awaiting Select keeps its
        // steps in order within each selection change.
        await Select();
    }

    /// <summary>
    /// The Select
    /// </summary>
    /// <returns>The <see cref="Task"/></returns>
    private async Task Select()
    {
        // Clearing SelectedDocument at the end can feed a null selection back into the view. If
        // that raises SelectionChanged again, this check ends the second pass without doing
        // anything.
        if (this.ViewModel?.SelectedDocument is not null)
        {
            if (this.ViewModel?.Documents is not null)
            {
                // The document is captured before any awaited work, because SelectedDocument is
                // set to null once that work finishes.
                var document = this.ViewModel.SelectedDocument;
                // The tile works as a toggle: a tile that already holds an image or a document is
                // deleted by Id, and an empty tile opens the source picker.
                if (this.ViewModel.SelectedDocument.HasImage || this.ViewModel.SelectedDocument.HasDocument)
                {
                    await DeleteSelected(document.Id);
                }
                else
                {
                    await AddSelected();
                }
                // Resetting the selection lets the same tile be tapped again. With single
                // selection, tapping an item that is already selected would not count as a change.
                this.ViewModel.SelectedDocument = null;
                // FileData is cleared so that data from one pick can never be uploaded by a later
                // tap.
                this.FileData = null;
            }
        }
    }

    /// <summary>
    /// The AddSelected
    /// </summary>
    /// <returns>The <see cref="Task"/></returns>
    private async Task AddSelected()
    {
        var cameraOption = TranslationService.Translate("DamageCaseDocumentSelectCamera");
        var cameraRollOption = TranslationService.Translate("DamageCaseDocumentSelectCameraRoll");
        var fileOption = TranslationService.Translate("DamageCaseDocumentSelectFile");
        var cancelOption = TranslationService.Translate("DamageCaseDocumentSelectCancel");
        // Cancel is passed separately as the sheet's cancel button, so only these three options
        // appear as buttons.
        var selectorOption = new List<string> { cameraOption, cameraRollOption, fileOption };

        // The action sheet returns the text of the tapped button, and the switch below matches
        // that text against the translated options.
        switch (await _dialogService.DisplayActionSheet(
             title: null,
             cancel: cancelOption,
             destruction: null,
             buttons: selectorOption.ToArray()))
        {
            // The string pattern does not match a null result, so a dismissed sheet falls through
            // to the default case. If two translations are identical, the first matching case
            // wins.
            case string res when res.Equals(cameraOption):
                await TakePhotoAsync();
                break;
            case string res when res.Equals(cameraRollOption):
                await PickPhotoAsync();
                break;
            case string res when res.Equals(fileOption):
                await PickFileAsyc();
                break;
            // Cancel or dismissal leaves FileData as Select last cleared it, so the length check
            // below skips the upload.
            default:
                break;
        }
        // The upload runs only when the chosen picker has left a non-empty FileData. An empty
        // array counts the same as no pick.
        if (this.FileData is not null && this.FileData.Length > 0)
        {
            // The upload passes the thumbnail, bytes, file name and content type together, as they
            // stand after the picker has run.
            this.ViewModel?.UploadDocument(Thumbnail, FileData, FileName, ContentType);
        }
    }
}
