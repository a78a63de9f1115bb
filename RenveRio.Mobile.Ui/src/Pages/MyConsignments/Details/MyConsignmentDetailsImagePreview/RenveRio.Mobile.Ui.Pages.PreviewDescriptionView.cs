/*
 * Card view that shows a description next to an icon and, below it, a section with pickup address
 * lines and a collection code. The constructor builds a PreviewDescriptionViewViewModel from its
 * arguments, then runs the setup methods in order. SetupLayout must come last because it places
 * the two layouts the other methods create. Visibility of the address block and of the whole
 * details section depends on the view model's data.
 */
namespace RenveRio.Mobile.Ui.Pages.MyConsignments.Details.MyConsignmentDetailsImagePreview;

using System.Reactive.Disposables;

using CommunityToolkit.Maui.Markup;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;

using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details.MyConsignmentImagePreviewViewModel;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

using ReactiveUI;
using ReactiveUI.Maui;

/// <summary>
/// A View which shows the description of an image.
/// </summary>
public class PreviewDescriptionView : ReactiveContentView<PreviewDescriptionViewViewModel>
{
    /// <summary>
    /// Resolved once from the service provider and used for the fixed header texts.
    /// </summary>
    private readonly ITranslationService TranslationService;
    private Grid DesciptionLayout { get; set; }
    private VerticalStackLayout DetailsLayout { get; set; }
    private Label Description { get; set; }
    private Label CollectionCodeLabel { get; set; }

    public PreviewDescriptionView(IServiceProvider serviceProvider, string description,
        AddressDescription address)
    {
        TranslationService = serviceProvider.GetRequiredService<ITranslationService>();
        // The view model must exist before the setup methods run, because their OneWayBind calls
        // read it.
        ViewModel = new PreviewDescriptionViewViewModel(serviceProvider, description, address);

        SetupDescriptionLayout();
        SetupDetailsLayout();
        SetupLayout();
    }

    public void SetupDescriptionLayout()
    {
        // Sits in the narrow first column, next to the description text.
        var mapCartIcon = new PostIcon
        {
            Glyph = "\u012A",
            GlyphSize = 40,
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Center,
            GlyphColor = Colors.Black,
            GlyphColorDark = Colors.Black
        }.Column(0);

        Description = new Label
        {
            Style = LabelAppStyleSheet.BodyMediumLabelStyle,
            VerticalOptions = LayoutOptions.Center,
        }.AppThemeColorBinding(Label.TextColorProperty, StyleConstants.LabelColor, StyleConstants.LabelColor);
        this.OneWayBind(ViewModel, vm => vm.Description, v => v.Description.Text);
        Description.Column(1);

        // The columns split 1:7 by star. Inside the 15 margin, a width of 320 gives the icon 40
        // and the text 280.
        DesciptionLayout = new Grid
        {
            Margin = 15,
            ColumnDefinitions = new ColumnDefinitionCollection
            {
                new() { Width = new GridLength(1, GridUnitType.Star) },
                new() { Width = new GridLength(7, GridUnitType.Star) }
            },
            Children =
            {
                mapCartIcon,
                Description
            }
        };
    }

    public void SetupDetailsLayout()
    {
        var addressListView = new VerticalStackLayout
        {
            Margin = 0,
            Spacing = 0
        };
        // This string path binds against the view's BindingContext rather than through OneWayBind.
        // Each item in Address becomes one row built by the template below.
        addressListView.SetBinding(BindableLayout.ItemsSourceProperty, "Address");
        BindableLayout.SetItemTemplate(addressListView, new DataTemplate(() =>
        {
            var addressLabel = new Label
            {
                Style = LabelAppStyleSheet.BodyMediumLabelStyle, MaxLines = 2,
                LineBreakMode = LineBreakMode.TailTruncation
            };
            addressLabel
                .AppThemeColorBinding(Label.TextColorProperty, StyleConstants.LabelColor, StyleConstants.LabelColor);
            // The "." path binds the label to the item itself, so each address entry is shown as
            // its own text, cut off after two lines.
            addressLabel.SetBinding(Label.TextProperty, ".");
            return addressLabel;
        }));
        
        var addressLayout = new VerticalStackLayout
        {
            Spacing = 0,
            Children =
            {
                new Label { Style = LabelAppStyleSheet.LabelLargeLabelStyle, Text = TranslationService.Translate("MyConsignmentDetailsDeliveryPickupAddress")}
                    .AppThemeColorBinding(Label.TextColorProperty, StyleConstants.LabelColor, StyleConstants.LabelColor),
                addressListView
            },
        };
        
        // Hides the whole address block, header included, when Address is null or has no items.
        addressLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("Address", converter: new CommunityToolkit.Maui.Converters.IsListNotNullOrEmptyConverter()));
        addressLayout.Column(0);
        
        CollectionCodeLabel = new Label { Style = LabelAppStyleSheet.BodyMediumLabelStyle, MaxLines = 1 }
            .AppThemeColorBinding(Label.TextColorProperty, StyleConstants.LabelColor, StyleConstants.LabelColor);
        this.OneWayBind(ViewModel, vm => vm.CollectionCode, v => v.CollectionCodeLabel.Text);
        
        var collectionCodeLayout = new VerticalStackLayout
        {
            Spacing = 0,
            Children =
            {
                new Label { Style = LabelAppStyleSheet.LabelLargeLabelStyle, Text = TranslationService.Translate("MyConsignmentsCollectionCode"), MaxLines = 1 }
                    .AppThemeColorBinding(Label.TextColorProperty, StyleConstants.LabelColor, StyleConstants.LabelColor),
                CollectionCodeLabel
            }
        }.Column(2);
        
        // The address column takes the remaining width, a fixed 15 gap follows, and the collection
        // code column sizes to its content. Long addresses are therefore truncated instead of
        // pushing the code aside.
        var mainGrid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection
            {
                new() { Width = GridLength.Star },
                new() { Width = 15 },
                new() { Width = GridLength.Auto }
            },
            Children =
            {
                addressLayout,
                collectionCodeLayout
            }
        };

        // Goes in column 1 of the 1:7 grid below. That grid repeats the description grid's split
        // and margin, so the details line up under the description text rather than under the
        // icon.
        mainGrid.Column(1);

        DetailsLayout = new VerticalStackLayout
        {
            Spacing = 0,
            Padding = new Thickness(0),
            Children =
            {
                new Separator().AppThemeColorBinding(VisualElement.BackgroundColorProperty, AppColors.White, AppColors.Black),
                new Grid
                {
                    Margin = 15,
                    ColumnDefinitions = new ColumnDefinitionCollection
                    {
                        new() { Width = new GridLength(1, GridUnitType.Star) },
                        new() { Width = new GridLength(7, GridUnitType.Star) }
                    },
                    Children = { mainGrid }
                }
            },
        };
        
        // The whole details section, separator included, follows AreDetailsVisible.
        this.OneWayBind(ViewModel, vm => vm.AreDetailsVisible, v => v.DetailsLayout.IsVisible);
    }
    
    public void SetupLayout()
    {
        // Card with corners of radius 10. The same background color is given for the light and
        // dark themes, so the card does not change with the theme.
        Content = new Border
        {
            Margin = 10,
            Padding = new Thickness(0),
            StrokeShape = new RoundRectangle { CornerRadius = 10 },
            Content = new VerticalStackLayout
            {
                Spacing = 0,
                Margin  = new Thickness(0),
                Children =
                {
                    DesciptionLayout,
                    DetailsLayout
                }
            }
        }.AppThemeColorBinding(BackgroundColorProperty, AppColors.SignalInformation, AppColors.SignalInformation);
    }
}
