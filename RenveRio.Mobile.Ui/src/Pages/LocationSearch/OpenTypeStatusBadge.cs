/*
 * Renders a location's open state as a rounded badge whose label and background both follow
 * OpenType. The label's text binding has no source, so it resolves OpenType against the inherited
 * BindingContext through a translating converter. The background binding instead reads the badge's
 * own OpenType property.
 */
using CommunityToolkit.Maui.Markup;
using Maui.BindableProperty.Generator.Core;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Ui.Converters;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Pages.LocationSearch;

public partial class OpenTypeStatusBadge : Border
{
    public OpenTypeStatusBadge(IServiceProvider serviceProvider)
    {
        // GetRequiredService throws if no ITranslationService is registered, so the badge cannot
        // be built without one.
        var translationService = serviceProvider.GetRequiredService<ITranslationService>();

        Margin = 0d;
        HorizontalOptions = LayoutOptions.Start;

        StrokeShape = new RoundRectangle { CornerRadius = 20 };

        Content = new Label
        {
            Margin = new Thickness(4, 2),
            HorizontalOptions = LayoutOptions.Start,
            Style = LabelAppStyleSheet.LabelMediumLabelStyle,
            TextColor = StyleConstants.LabelColorDark
        }.Bind(Label.TextProperty, nameof(OpenType), converter: new OpenTypeToStringConverter(translationService));

        // Only OpenType.Open yields SignalSuccess; every other value, including the enum default,
        // yields SignalError.
        this.Bind<OpenTypeStatusBadge, OpenType, Color>(
            BackgroundColorProperty,
            nameof(OpenType),
            convert: openType => openType == OpenType.Open
                ? AppColors.SignalSuccess
                : AppColors.SignalError,
            source: this);
    }

    /// <summary>
    /// The generator turns this field into a bindable OpenType property whose bindings default to
    /// one-way.
    /// </summary>
    [AutoBindable(DefaultBindingMode = "OneWay")]
    private readonly OpenType _openType;
}
