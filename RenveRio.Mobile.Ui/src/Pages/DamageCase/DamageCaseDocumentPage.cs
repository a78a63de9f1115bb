/*
 * Builds one damage-case upload step that works as either a document page or a receipt page,
 * depending on the view type passed to the constructor. The constructor resolves the view model,
 * starts its load command with that view type, then builds the layout and the bindings. Documents
 * show as tiles in a two-column grid, and tapping a tile toggles it. A tile that already has an
 * image or document is deleted. An empty tile opens an action sheet of capture sources, and
 * whatever is picked is uploaded. The selection is then cleared so the same tile can be tapped
 * again.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Pages.DamageCase.Base;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.DamageCase;
using RenveRio.Mobile.ViewModel.Pages.DamageCase.Base;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Dispatching;
using ReactiveUI;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.DamageCase;

public class DamageCaseDocumentPage : BaseDamageCaseDocumentUploadPage<DamageCaseDocumentViewModel>
{
    /// <summary>
    /// The document list takes the remaining height and the footer stays at the bottom.
    /// </summary>
    private enum Row { Content, Footer }

    /// <summary>
    /// Fixed at construction, this value picks the page title and whether the file option appears
    /// in the action sheet. It is also part of ToString.
    /// </summary>
    private readonly DamageCaseDocumentViewModel.DocumentPageType ViewType;

    private CollectionView CollectionView { get; set; }

    public DamageCaseDocumentPage(IServiceProvider serviceProvider, DamageCaseDocumentViewModel.DocumentPageType viewType) : base(serviceProvider)
    {
        ViewType = viewType;
        ViewModel = serviceProvider.GetRequiredService<DamageCaseDocumentViewModel>();
        // A ReactiveCommand's Execute observable does nothing until it is subscribed, so the empty
        // Subscribe is what starts the load. The subscription is disposed along with the page's
        // other subscriptions.
        ViewModel.LoadCommand.Execute(ViewType).Subscribe().DisposeWith(SubscriptionDisposables);
        BindingContext = ViewModel;

        SetupLayout();
        SetupBindings();
    }

    public override string ToString()
    {
        // For example, a Receipt page returns "DamageCaseDocumentPageReceipt".
        return $"{nameof(DamageCaseDocumentPage)}{ViewType}";
    }

    private void SetupLayout()
    {
        // Only the Document and Receipt values set a title here; any other value leaves Title
        // untouched.
        switch (ViewType)
        {
            case DamageCaseDocumentViewModel.DocumentPageType.Document:
                Title = TranslationService.Translate("DamageCaseDocumentTitle");
                break;
            case DamageCaseDocumentViewModel.DocumentPageType.Receipt:
                Title = TranslationService.Translate("DamageCaseDocumentReceiptTitle");
                break;
        }
        // The Star row lets the scrolling content take all height left over after the Auto footer,
        // which keeps the next button pinned at the bottom.
        Content = new Grid
        {
            RowDefinitions = Rows.Define(
                (Row.Content, Star),
                (Row.Footer, Auto)),
            RowSpacing = 0,
            Children =
            {
                new PostScrollView
                {
                    // Both header blocks are always added; their visibility follows IsDocumentView
                    // and IsReceiptView on the view model.
                    Content = new VerticalStackLayout
                    {
                        Padding = new Thickness(16, 16, 16, 8),
                        Spacing = 8,
                        Children =
                        {
                            CreateDocumentGrid(),
                            CreateReceiptGrid(),
                            SetupContentLayout()
                        }
                    }
                }.Row(Row.Content),
                new StickyButtonView
                {
                    Content = new PrimaryButton(ServiceProvider)
                    {
                        Text = TranslationService.Translate("DamageCaseWizardNextPage"),
                        VerticalOptions = LayoutOptions.End
                    }
                    .Bind(Button.CommandProperty, nameof(ViewModel.SaveAndNextPageCommand))
                    .Bind(PrimaryButton.IsEnabledProperty, nameof(ViewModel.IsNextButtonEnabled))
                }.Row(Row.Footer)
            }
        };
    }

    private VerticalStackLayout CreateDocumentGrid()
    {
        return new VerticalStackLayout
        {
            Spacing = 8,
            Children =
            {
                new Label
                {
                    Margin = new Thickness(8, 16, 8, 8),
                    Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                    LineBreakMode = LineBreakMode.WordWrap,
                    MaxLines = 0
                }.Bind(Label.TextProperty, nameof(ViewModel.UploadTitle)),
                new InfoTextButtonView(ServiceProvider)
                {
                    Margin = new Thickness(8, 0, 8, 16),
                    Text = TranslationService.Translate("DamageCaseDocumentExampleImagePopupButtonTitle")
                }.Bind(InfoTextButtonView.ClickedCommandProperty, nameof(ViewModel.OpenDamageCaseDocumentImageExamplePopupPageCommand))
            }
        }
        .Bind(VerticalStackLayout.IsVisibleProperty, nameof(ViewModel.IsDocumentView));
    }

    private VerticalStackLayout CreateReceiptGrid()
    {
        return new VerticalStackLayout
        {
            Margin = new Thickness(8, 8, 8, 16),
            Children =
            {
                new Label
                {
                    Text = TranslationService.Translate("DamageCaseDocumenReceiptOptional"),
                    Style = LabelAppStyleSheet.TitleMediumLabelStyle
                },
                new Label
                {
                    Text = TranslationService.Translate("DamageCaseDocumenReceiptOptionalMessage"),
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle
                },
                new InfoTextButtonView(ServiceProvider)
                {
                    Margin = new Thickness(8, 0, 8, 16),
                    Text = TranslationService.Translate("DamageCaseDocumentFileFormatPopupTitle")
                }.Bind(InfoTextButtonView.ClickedCommandProperty, nameof(ViewModel.OpenDamageCaseDocumentFileExplanationPopupPageCommand))
            }
        }
        .Bind(VerticalStackLayout.IsVisibleProperty, nameof(ViewModel.IsReceiptView));
    }

    private CollectionView SetupContentLayout()
    {
        // BoxSize is the display width in device-independent units, halved for two columns, minus
        // 24. For a 1080-pixel width at density 3, that is 1080 / 3 / 2 − 24 = 156. It is computed
        // before CreateCellTemplate runs.
        BoxSize = (DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density / 2) - 24;

        var cellTemplate = CreateCellTemplate();

        CollectionView = new CollectionView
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
            ItemTemplate = cellTemplate
        }
        .Bind(ItemsView.ItemsSourceProperty, nameof(ViewModel.Documents), BindingMode.TwoWay)
        .Bind(SelectableItemsView.SelectedItemProperty, nameof(ViewModel.SelectedDocument));
        // Select reads ViewModel.SelectedDocument rather than the event args, so it depends on the
        // SelectedItem binding having already pushed the tapped item to the view model.
        CollectionView.SelectionChanged += CollectionView_SelectionChanged;

        return CollectionView;
    }

    /// <summary>
    /// As an async void handler, an exception thrown inside Select cannot be awaited by the caller.
    /// </summary>
    private async void CollectionView_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        await Select();
    }

    protected void SetupBindings()
    {
        // WhenAnyValue emits the current value as soon as it is subscribed, so the next button
        // gets its initial state here and then follows every later change to IsComplete.
        this.WhenAnyValue(x => x.ViewModel.IsComplete)
            .Subscribe(isComplete => ViewModel.IsNextButtonEnabled = isComplete)
            .DisposeWith(SubscriptionDisposables);
    }

    private async Task Select()
    {
        // When the selection is cleared further down, SelectionChanged fires again with no
        // selection, and this check makes that second call return without doing anything.
        if (ViewModel?.SelectedDocument is not null)
        {
            if (ViewModel?.Documents is not null)
            {
                var selected = ViewModel.SelectedDocument;
                // A tile holding either an image or a document is treated as filled and gets
                // deleted; only a completely empty tile triggers the add flow.
                if (ViewModel.SelectedDocument.HasImage || ViewModel.SelectedDocument.HasDocument)
                {
                    // If an image has been selected, remove it.
                    await DeleteSelected(selected.Id);
                }
                else
                {
                    // If no image has been selected, let the customer choose an image.
                    await AddSelected();
                }
                // Clearing the selection lets the same tile be tapped again. Resetting FileData
                // stops a later add from reusing data left over from this pick.
                ViewModel.SelectedDocument = null;
                FileData = null;
            }
        }
    }

    private async Task AddSelected()
    {
        var cameraOption = TranslationService.Translate("DamageCaseDocumentSelectCamera");
        var cameraRollOption = TranslationService.Translate("DamageCaseDocumentSelectCameraRoll");
        var fileOption = TranslationService.Translate("DamageCaseDocumentSelectFile");
        var cancelOption = TranslationService.Translate("DamageCaseDocumentSelectCancel");
        // Camera and camera roll are always offered. Picking an arbitrary file is offered only on
        // Document pages.
        var ActionButtonTitles = new List<string> { cameraOption, cameraRollOption };
        if (ViewType.Equals(DamageCaseDocumentViewModel.DocumentPageType.Document))
            ActionButtonTitles.Add(fileOption);
        // The chosen button's translated title comes back and is matched by text. Cancel, or any
        // other return value, matches no case, so nothing is picked. If two translations were
        // identical, the first matching case would win.
        switch (await _dialogService.DisplayActionSheet(null, cancelOption, null, [.. ActionButtonTitles]))
        {
            case string cameraPhotos when cameraPhotos.Equals(cameraOption):
                await TakePhotoAsync();
                break;
            case string cameraRoll when cameraRoll.Equals(cameraRollOption):
                await PickPhotoAsync();
                break;
            case string cameraRoll when cameraRoll.Equals(fileOption):
                await PickFileAsyc();
                break;
        }

        // The upload happens only when a picker produced data. If FileData is null, the
        // null-conditional Length is null, the comparison is false, and nothing is uploaded.
        if (FileData?.Length > 0)
            ViewModel?.UploadDocument(Thumbnail, FileData, FileName, ContentType);
    }
}
