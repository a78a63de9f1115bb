/*
 * Builds the header of a consignment details screen as one grid, bound to
 * MyConsignmentDetailsHeaderViewModel. The grid holds the editable title, its edit, cancel and
 * spinner controls, an optional pill, the consignment number with a copy button, and a row of
 * action buttons. A payment confirmation panel lies over the whole grid. The constructor resolves
 * its services, builds the tree, and then watches AppearedAndLoaded to move screen reader focus to
 * the title label. Nearly all behaviour comes from bindings to view model properties and commands.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Controls.Layouts;
using WrapLayout = RenveRio.Mobile.Ui.Controls.Layouts.WrapLayout;
using RenveRio.Mobile.Ui.Converters;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details;
using ReactiveUI;
using ReactiveUI.Maui;
using System.Reactive.Linq;

namespace RenveRio.Mobile.Ui.Pages.MyConsignments.Details;

/// <summary>
/// Header view whose binding context is its ViewModel, so every nameof(ViewModel.X) binding below
/// resolves against that view model.
/// </summary>
public class MyConsignmentDetailsHeaderView : ReactiveContentView<MyConsignmentDetailsHeaderViewModel>
{
  /// <summary>
  /// Resolved once in the constructor and used for every visible and accessibility text while the
  /// tree is built.
  /// </summary>
  private readonly ITranslationService _translationService;
  private readonly IServiceProvider _serviceProvider;
  /// <summary>
  /// Receives the exception if moving accessibility focus to the title fails.
  /// </summary>
  private readonly ILogger<MyConsignmentDetailsHeaderView> _logger;

  /// <summary>
  /// Marked null! because it is assigned inside CreateView, not at declaration; it is kept so the
  /// constructor's subscription can focus it later.
  /// </summary>
  private Label consignmentTitleLabel = null!;

  /// <summary>
  /// The provider must supply ITranslationService and the typed logger, because GetRequiredService
  /// throws if either is missing. The provider is also handed on to EditableEntry.
  /// </summary>
  public MyConsignmentDetailsHeaderView(IServiceProvider serviceProvider)
  {
    _serviceProvider = serviceProvider;
    _translationService = _serviceProvider.GetRequiredService<ITranslationService>();
    _logger = _serviceProvider.GetRequiredService<ILogger<MyConsignmentDetailsHeaderView>>();
    // CreateView has to run before the subscription below, since it is what assigns
    // consignmentTitleLabel; subscribing first could dereference a null label.
    this.Content = CreateView();

    // WhenAnyValue emits the current AppearedAndLoaded value and then each change, so focus moves
    // every time the flag turns true again.
    this
            .WhenAnyValue(x => x.ViewModel.AppearedAndLoaded)
            .Subscribe(appeared =>
            {
                // False values are ignored, so focus is never taken away or reset here.
                if (appeared)
                {
                    try
                    {
                        // The label is put into the accessibility tree before focusing, so that
                        // the semantic focus call has an element the screen reader can land on.
                        AutomationProperties.SetIsInAccessibleTree(consignmentTitleLabel, true);
                        consignmentTitleLabel.SetSemanticFocus();
                    }
                    catch (Exception ex)
                    {
                        // The error is logged and swallowed, so the exception does not escape the
                        // subscription callback.
                        _logger.LogError(ex, "Error in " + nameof(MyConsignmentDetailsHeaderView) + "()");
                    }
                }
            });
  }

  private Layout CreateView()
  {
    // The grid has four rows (Auto, Auto, Star, Auto) and a 70:30 star split of its columns; at
    // 400 units wide that gives 280 and 120. Row 0, column 1 stacks three controls that take turns
    // by opacity. The edit button shows only when not editing and CanRenameTitle is true. Cancel
    // shows while editing and not loading. The spinner shows while loading. With IsEditMode true
    // and IsLoading false, the edit button's tuple is (false, x), giving 0, and cancel's is (true,
    // true), giving 1. Later children are drawn over earlier ones.
    return new Grid()
    {
      RowDefinitions = Rows.Define(
        Auto,
        Auto,
        Star,
        Auto),
      ColumnDefinitions = Columns.Define(
        new GridLength(70, GridUnitType.Star),
        new GridLength(30, GridUnitType.Star)),
      Margin = new Thickness(0),
      ColumnSpacing = 0,
      RowSpacing = 0,
      Children =
      {
        new EditableEntry(_serviceProvider)
        {
          // The entry and the title label share row 0, column 0. IsEditMode shows the entry and
          // drops the label's opacity to 0. Opacity leaves the label in layout, so the row height
          // stays the same when switching. The entry's text is bound two ways to
          // SummaryDescription. Completing or cancelling runs UpdateTitleCommand or
          // CancelUpdateTitleCommand.
          Margin = new Thickness(24d, 16d, 0d, 0d),
          PlaceHolder = _translationService.Translate("MyConsignmentDetailsEditConsignmentDescription"),
          IconSource = new PostIcon()
          {
            GlyphSize = 15,
            GlyphColor = AppColors.Black,
            GlyphColorDark = AppColors.White,
            Glyph = "Ë"
          }.Source
        }
        .Bind(EditableEntry.IsDisplayedProperty, nameof(ViewModel.IsEditMode))
        .Bind(EditableEntry.TextProperty, nameof(ViewModel.SummaryDescription), BindingMode.TwoWay)
        .Bind(EditableEntry.EntryCompletedCommandProperty, nameof(ViewModel.UpdateTitleCommand))
        .Bind(EditableEntry.CancelCommandProperty, nameof(ViewModel.CancelUpdateTitleCommand))
        .Column(0)
        .Row(0),
        (consignmentTitleLabel = new Label()
        {
          Style = LabelAppStyleSheet.HeadlineSmallLabelStyle,
          VerticalOptions = LayoutOptions.Center,
          Margin = new Thickness(24d, 16d, 8d, 4d)
        }.Bind(Label.OpacityProperty, nameof(ViewModel.IsEditMode), convert: (bool isInEditMode) => isInEditMode ? 0 : 1)
        .Bind(Label.TextProperty, nameof(ViewModel.ConsignmentTitle)))
        .Column(0)
        .Row(0),
        new ExtendedButton()
        {
          SemanticDescription = _translationService.Translate("MyConsignmentDetailsEditTitleLabel"),
          Margin = new Thickness(0d, 16d, 8d, 0d),
          Padding = new Thickness(4d),
          CornerRadius = 25,
          HorizontalOptions = LayoutOptions.End,
          VerticalOptions = LayoutOptions.Start,
          ButtonBackgroundColor = AppColors.Black10,
          ButtonBackgroundColorDark = AppColors.Black80,
          Glyph = "Ë",
          GlyphColor = AppColors.Black,
          GlyphColorDark = AppColors.White,
          GlyphSize = 26d
        }.Bind(ExtendedButton.CommandProperty, nameof(ViewModel.EditTitleCommand))
        .Bind(ExtendedButton.OpacityProperty,
          new Binding(nameof(ViewModel.IsEditMode), converter: new NegativeBooleanConverter()),
          new Binding(nameof(ViewModel.CanRenameTitle)),
          convert: (System.ValueTuple<bool, bool> values) => values.Item2 && values.Item1 ? 1d : 0d)
        .Column(1)
        .Row(0),
        new Button()
        {
          MaximumWidthRequest = 64d,
          Text = _translationService.Translate("Cancel"),
          Margin = new Thickness(0d, 16d, 8d, 0d),
          Padding = 0d,
          HorizontalOptions = LayoutOptions.End,
          VerticalOptions = LayoutOptions.Fill,
          BackgroundColor = AppColors.Transparent,
          LineBreakMode = LineBreakMode.TailTruncation
        }.AppThemeColorBinding(Button.TextColorProperty, AppColors.Black, AppColors.White)
        .Bind(Button.CommandProperty, nameof(ViewModel.EditTitleCommand))
        .Bind(Button.OpacityProperty,
          new Binding(nameof(ViewModel.IsEditMode)),
          new Binding(nameof(ViewModel.IsLoading), converter: new InvertedBoolConverter()),
          convert: (System.ValueTuple<bool, bool> values) => values.Item1 && values.Item2 ? 1d : 0d)
        .Column(1)
        .Row(0),
        new WaitSpinner(40.0f, 10.0f)
        {
          HorizontalOptions = LayoutOptions.End,
          VerticalOptions = LayoutOptions.Center,
          Margin = new Thickness(0, 16, 8, 0)
        }.Bind(WaitSpinner.OpacityProperty, nameof(ViewModel.IsLoading), convert: (bool isLoading) => isLoading ? 1 : 0)
        .Row(0)
        .Column(1),
        new HorizontalStackLayout()
        {
          Margin = new Thickness(24, 0, 0, 8),
          Spacing = 4,
          Children =
          {
            new Border()
            {
              // The pill sits in row 1 and is visible only when IsElectricDelivery is true. Its
              // text and icon stay black in both themes because the AccentGreen background does
              // not change with the theme. The whole stack is marked as a single accessible button
              // with the translated description, and tapping anywhere on it runs
              // OpenYellowGreenInfoCommand.
              BackgroundColor = AppColors.AccentGreen,
              HorizontalOptions = LayoutOptions.Start,
              StrokeShape = new RoundRectangle()
              {
                CornerRadius = 20.0,
              },
              Content = new Label()
              {
                Margin = new Thickness(4, 0),
                VerticalOptions = LayoutOptions.Center,
                Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                Text = _translationService.Translate("MyConsignmentDetailsYellowGreenPilText"),
              }.AppThemeColorBinding(Label.TextColorProperty, AppColors.Black, AppColors.Black)
            },
            new Border()
            {
              BackgroundColor = AppColors.AccentGreen,
              StrokeShape = new Ellipse(),
              Content = new PostIcon()
              {
                Glyph = "Ī",
                GlyphColor = AppColors.Black,
                GlyphColorDark = AppColors.Black,
                GlyphSize = 20.0,
              }
            },
          }
        }.SemanticDescription(_translationService.Translate("MyConsignmentDetailsYellowGreenPilText"))
          .SetAccessibilityIsInAccessibleTree(true)
          .SetAccessibilityIsButton(true)
          .BindTapGesture(nameof(ViewModel.OpenYellowGreenInfoCommand))
          .Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.IsElectricDelivery))
          .Column(0)
          .Row(1),
        new VerticalStackLayout()
        {
          Margin = new Thickness(24, 10, 8, 0),
          Children =
          {
            new Label()
            {
              // The translated caption gets a colon appended, and the bound ConsignmentNumber
              // appears beneath it. The copy button that runs CopyToClipBoardCommand sits in the
              // same row (row 2) of column 1, aligned end and end, and is disabled while
              // IsEditMode is true.
              Text = _translationService.Translate("SendungAusClipboardTitel") + ":",
              HorizontalOptions = LayoutOptions.Start,
              Style = LabelAppStyleSheet.TitleLargeLabelStyle,
              Margin = new Thickness(0),
            },
            new Label()
            {
              HorizontalOptions = LayoutOptions.Start,
              VerticalOptions = LayoutOptions.Start,
              Style = LabelAppStyleSheet.BodyLargeLabelStyle,
            }.Bind(Label.TextProperty, nameof(ViewModel.ConsignmentNumber)),
          }
        }.Row(2)
        .Column(0),
        new WrapLayout()
        {
          Margin = new Thickness(20, 12, 4, 20),
          Children =
          {
            new ExtendedButton()
            {
              // The three action buttons share a WrapLayout that spans both columns in row 3, so
              // they move to a new line when the width is short. Each one is disabled while
              // IsEditMode is true. Share is always visible. Delete is visible only when
              // IsDeletable is true and shows busy from IsDeletingBusy. Export is visible only
              // when HasPdfToExport is true and shows busy from IsDownloadingDataBusy. The border
              // stroke follows the theme: black in light, white in dark.
              Margin = new Thickness(4),
              Text = _translationService.Translate("Share"),
              Padding = new Thickness(12, 4),
              Glyph = "F",
              HasBorder = true,
              LabelColor = AppColors.Black,
              LabelColorDark = AppColors.White,
              GlyphColor = AppColors.Black,
              GlyphColorDark = AppColors.White,
              GlyphSize = 24d,
              ButtonBackgroundColor = AppColors.Transparent,
              ButtonBackgroundColorDark = AppColors.Transparent,
            }.AppThemeBinding(Border.StrokeProperty,AppColors.Black.ToBrush(),AppColors.White.ToBrush())
            .Bind(ExtendedButton.CommandProperty ,nameof(ViewModel.ShareCommand))
            .Bind(ExtendedButton.IsEnabledProperty,nameof(ViewModel.IsEditMode),converter:new NegativeBooleanConverter()),
            new ExtendedButton()
            {
              Margin = new Thickness(4),
              Text = _translationService.Translate("Delete"),
              Padding = new Thickness(12, 4),
              Glyph = "S",
              HasBorder = true,
              LabelColor = AppColors.Black,
              LabelColorDark = AppColors.White,
              GlyphColor = AppColors.Black,
              GlyphColorDark = AppColors.White,
              GlyphSize = 24d,
              ButtonBackgroundColor = AppColors.Transparent,
              ButtonBackgroundColorDark=AppColors.Transparent
            }.AppThemeBinding(Border.StrokeProperty, AppColors.Black.ToBrush(), AppColors.White.ToBrush())
            .Bind(ExtendedButton.CommandProperty, nameof(ViewModel.DeleteCommand))
            .Bind(ExtendedButton.IsVisibleProperty, nameof(ViewModel.IsDeletable))
            .Bind(ExtendedButton.IsBusyProperty, nameof(ViewModel.IsDeletingBusy))
            .Bind(ExtendedButton.IsEnabledProperty, nameof(ViewModel.IsEditMode), converter: new NegativeBooleanConverter()),
            new ExtendedButton()
            {
              Margin = new Thickness(4),
              Text = _translationService.Translate("MyConsignmentDetailsExportPdf"),
              Padding = new Thickness(12, 4),
              Glyph = "V",
              HasBorder = true,
              LabelColor = AppColors.Black,
              LabelColorDark = AppColors.White,
              GlyphColor = AppColors.Black,
              GlyphColorDark = AppColors.White,
              GlyphSize = 24d,
              ButtonBackgroundColor = AppColors.Transparent,
              ButtonBackgroundColorDark = AppColors.Transparent
            }.AppThemeBinding(Border.StrokeProperty, AppColors.Black.ToBrush(), AppColors.White.ToBrush())
            .Bind(ExtendedButton.CommandProperty,nameof(ViewModel.ExportPDFCommand))
            .Bind(ExtendedButton.IsVisibleProperty,nameof(ViewModel.HasPdfToExport))
            .Bind(ExtendedButton.IsBusyProperty,nameof(ViewModel.IsDownloadingDataBusy))
            .Bind(ExtendedButton.IsEnabledProperty, nameof(ViewModel.IsEditMode), converter: new NegativeBooleanConverter()),
          }
        }.Column(0)
        .ColumnSpan(2)
        .Row(3),
        new ExtendedButton()
        {
          SemanticDescription = _translationService.Translate("MyConsignmentDetailsCopyNumberLabel"),
          Margin = new Thickness(0d, 0d, 8d, 0d),
          Padding = new Thickness(4d),
          CornerRadius = 25,
          HorizontalOptions = LayoutOptions.End,
          VerticalOptions = LayoutOptions.End,
          ButtonBackgroundColor = AppColors.Black10,
          ButtonBackgroundColorDark = AppColors.Black80,
          Glyph = "Ø",
          GlyphColor = AppColors.Black,
          GlyphColorDark = AppColors.White,
          GlyphSize = 26d
        }.Bind(ExtendedButton.CommandProperty, nameof(ViewModel.CopyToClipBoardCommand))
        .Bind(ExtendedButton.IsEnabledProperty, nameof(ViewModel.IsEditMode), converter: new InvertedBoolConverter())
        .Column(1)
        .Row(2),
        SetupPaymentConfirmationView()
          .Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.IsPaymentConfirmationVisible))
         .Column(0)
         .ColumnSpan(2)
         .Row(0)
         .RowSpan(4),
         new Border()
         {
           BackgroundColor = AppColors.PostYellow,
           HorizontalOptions = LayoutOptions.Start,
           VerticalOptions = LayoutOptions.Fill,
           WidthRequest = 5,
           Margin = new Thickness(0, 16, 0, 16),
           StrokeShape = new RoundRectangle(){
            CornerRadius = new CornerRadius(0,10,0,10)
           },
         }.Column(0)
         .Row(0)
         .RowSpan(4)
         .ColumnSpan(2)
      }
    };
  }

  /// <summary>
  /// Builds the payment confirmation overlay. The caller binds its visibility to
  /// IsPaymentConfirmationVisible and places it across all four rows and both columns, so when
  /// shown it covers the header content beneath it. Only the yellow strip added after it in the
  /// grid is drawn on top. The close button runs ClosePaymentConfirmationCommand and is announced
  /// with the translated "Close" text.
  /// </summary>
  private View SetupPaymentConfirmationView()
  {
    // The background is SignalSuccess in both themes, so the white icon and fixed-style labels
    // keep the same contrast in both. The margin leaves 10 units on the left, top and right and
    // none at the bottom. Children stack top to bottom with no spacing: the close button on the
    // right, then the icon, the title and the description, all centred except the button.
    return new VerticalStackLayout
    {
      Margin = new Thickness(10, 10, 10, 0),
      Spacing = 0,
    }.AppThemeColorBinding(VisualElement.BackgroundColorProperty, AppColors.SignalSuccess, AppColors.SignalSuccess)
    .Children(
        new ExtendedButton
        {
          Margin = new Thickness(0, 0, 6, 0),
          HorizontalOptions = LayoutOptions.End,
          VerticalOptions = LayoutOptions.Start,
          ButtonBackgroundColor = AppColors.Transparent,
          ButtonBackgroundColorDark = AppColors.Transparent,
          Glyph = "G",
          GlyphColor = AppColors.LightGrey,
          GlyphColorDark = AppColors.LightGrey,
          GlyphSize = 32,
          WidthRequest = 32,
        }.Bind(ExtendedButton.CommandProperty, nameof(ViewModel.ClosePaymentConfirmationCommand))
        .SemanticDescription(_translationService.Translate("Close"))
        .SetAccessibilityIsButton(true),
        new PostIcon
        {
          HorizontalOptions = LayoutOptions.Center,
          VerticalOptions = LayoutOptions.Start,
          GlyphColor = AppColors.White,
          GlyphColorDark = AppColors.White,
          Glyph = "N",
          GlyphSize = 32,
        },
        new Label
        {
          HorizontalOptions = LayoutOptions.Center,
          Style = LabelAppStyleSheet.LabelLargeLabelStyle,
          Text = _translationService.Translate("MyConsignmentsCustomsSmartImportCostsTitle")
        },
        new Label
        {
          HorizontalOptions = LayoutOptions.Center,
          Style = LabelAppStyleSheet.BodyMediumLabelStyle,
          Text = _translationService.Translate("MyConsignmentsCustomsSmartImportCostsDescription")
        }
    );
  }
}
