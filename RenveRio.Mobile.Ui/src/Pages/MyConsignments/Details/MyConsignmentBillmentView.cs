/*
 * Shows one row for a document: a translated sentence built from the item's Description, and an
 * icon that runs the parent view model's OpenBillingCommand when tapped. The row inherits the item
 * as its binding context, while the command is taken from the parent binding context passed to the
 * constructor. The layout is built once in the constructor, so the parent context and colour mode
 * are fixed for the view's lifetime.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Effects;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.MyConsignments.Details;

public class MyConsignmentBillmentView : ContentView
{
    private readonly IServiceProvider ServiceProvider;
    private readonly ITranslationService TranslationService;
    /// <summary>
    /// When true, the dark theme reuses the light label colour for both the text and the icon,
    /// instead of switching to the dark variant.
    /// </summary>
    private readonly bool UseStatisColors;
    private object ParentBindingContext { get; }

    public MyConsignmentBillmentView(
        IServiceProvider serviceProvider,
        object parentBindingContext,
        bool useStaticColors = false)
    {
        ServiceProvider = serviceProvider;
        // GetRequiredService throws if no ITranslationService is registered, so construction fails
        // rather than producing a view without text.
        TranslationService = ServiceProvider.GetRequiredService<ITranslationService>();
        ParentBindingContext = parentBindingContext;
        UseStatisColors = useStaticColors;

        // This must stay after the field assignments, because SetupView reads UseStatisColors,
        // TranslationService and ParentBindingContext.
        Content = SetupView();
    }

    private Grid SetupView()
    {
        // This is the dark-theme colour only; the light theme always uses
        // StyleConstants.LabelColor through AppThemeColorBinding below.
        var color = UseStatisColors ? StyleConstants.LabelColor : StyleConstants.LabelColorDark;
        // The converter inserts the description into the translated template, and a null
        // description becomes an empty string so the format call still succeeds.
        var label = new Label
        {
            Style = LabelAppStyleSheet.BodyMediumLabelStyle,
            VerticalOptions = LayoutOptions.Center
        }
        .AppThemeColorBinding(Label.TextColorProperty, StyleConstants.LabelColor, color)
        .Bind(
            Label.TextProperty,
            nameof(Document.Description),
            BindingMode.Default,
            (string? text) => string.Format(TranslationService.Translate("MyConsignmentsCustomsSmartBillmentAvailable"), text ?? string.Empty)
        )
        .Column(0);
        // The label is announced as a button for accessibility, while the icon that actually
        // handles taps is hidden from the tree further down.
        AutomationProperties.SetIsInAccessibleTree(label, true);
        AccessibilityRoutingEffect.SetIsButton(label, true);
        
        var postIcon = new PostIcon
        {
            Glyph = "Æ",
            GlyphSize = 30,
            GlyphColor = StyleConstants.LabelColor,
            GlyphColorDark = UseStatisColors ? StyleConstants.LabelColor : StyleConstants.LabelColorDark,
            HorizontalOptions = LayoutOptions.End,
            VerticalOptions = LayoutOptions.Center,
            Margin = new Thickness(0),
        }.Column(1);
        
        var container = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection
            {
                new()
                {
                    // The auto column sizes to the label text, and the star column takes the
                    // remaining width, so the End-aligned icon sits at the right edge.
                    Width = GridLength.Auto
                },
                new()
                {
                    Width = GridLength.Star
                }
            },
            Margin = new Thickness(0),
            Children = { label, postIcon }
        };
        
        // The command parameter is bound to the icon's own binding context, which is the item. The
        // command itself is resolved on the parent context, so tapping passes the item to the
        // parent's billing command.
        var billmentTapGestureRecognizer = new TapGestureRecognizer().Bind(
            TapGestureRecognizer.CommandParameterProperty,
            "."
        ).BindCommand(
            nameof(MyConsignmentDetailsCustomsSmartViewModel.OpenBillingCommand),
            source: ParentBindingContext,
            parameterPath: "."
        );
        postIcon.GestureRecognizers.Add(billmentTapGestureRecognizer);
        // The icon is removed from the accessibility tree so screen readers reach this action
        // through the label only.
        AutomationProperties.SetIsInAccessibleTree(postIcon, false);
        
        return container;
    }
}
