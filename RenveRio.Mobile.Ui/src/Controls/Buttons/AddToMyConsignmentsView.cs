/*
 * Builds a two-column card with a translated title, a description that switches between a prompt
 * and a success message, and a bottom-right cell showing the add button, a spinner or a success
 * icon. The caller supplies the command and sets SuccessfulAdded and IsLoading, and every
 * visibility switch follows from bindings to those two flags. A subscription on SuccessfulAdded
 * plays a short pulse on the success icon.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Maui.BindableProperty.Generator.Core;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using ReactiveUI;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls.Buttons;

public partial class AddToMyConsignmentsView : ContentView
{
  /// <summary>
  /// Only bound to the add button's Command property; the view itself never executes it.
  /// </summary>
  [AutoBindable]
  private readonly ICommand _clickedCommand;

  /// <summary>
  /// True hides the prompt and the button, and shows the success text and icon; each change also
  /// runs Fade.
  /// </summary>
  [AutoBindable]
  private bool _successfulAdded;

  /// <summary>
  /// True shows the spinner and hides the button through the multi-binding's All condition.
  /// </summary>
  [AutoBindable]
  private bool _isLoading;

  /// <summary>
  /// Kept as a field so Fade animates the same instance placed in the grid.
  /// </summary>
  private PostIcon succesIcon;

  private readonly IServiceProvider _serviceProvider;
  private readonly ITranslationService _translationService;

  public AddToMyConsignmentsView(IServiceProvider serviceProvider)
  {
    _serviceProvider = serviceProvider;
    // Resolved once here; GetRequiredService throws if no ITranslationService is registered.
    _translationService = _serviceProvider.GetRequiredService<ITranslationService>();

    succesIcon = new PostIcon()
    {
      Glyph = "N",
      GlyphColor = AppColors.SignalSuccess,
      GlyphColorDark = AppColors.SignalSuccess,
      GlyphSize = 35,
      Margin = new Thickness(0, 0, 0, 5)
    };

    // Button, success icon and spinner share row 1, column 1 and rely on visibility alone. With
    // both flags false only the button shows, and IsLoading true shows the spinner. If both flags
    // are true, icon and spinner are visible together.
    var content = new Grid
    {
      ColumnDefinitions = Columns.Define(
        Star,
        Auto
      ),
      RowDefinitions = Rows.Define(
        Stars(5),
        Stars(1)
      ),
      Children =
      {
        new Label
        {
          // Only the title sits in row 0, which takes five of the six star units of height.
          Style = LabelAppStyleSheet.TitleMediumLabelStyle,
          Text = _translationService.Translate("AddToMyConsignmentsViewTitle")
        }.Column(0),
        new Label
        {
          Style = LabelAppStyleSheet.BodyMediumLabelStyle,
          Text = _translationService.Translate("AddToMyConsignmentsViewDescription"),
        }.Bind(
          IsVisibleProperty,
          nameof(SuccessfulAdded),
          converter: new InvertedBoolConverter(),
          source: this
        ).Row(1).Column(0),
        new Label
        {
          Style = LabelAppStyleSheet.BodyMediumLabelStyle,
          Text = _translationService.Translate("AddToMyConsignmentsViewSuccessfulDescription"),
        }.Bind(
          IsVisibleProperty,
          nameof(SuccessfulAdded),
          source: this
        ).Row(1).Column(0),
        new PostIconButton
        {
          Glyph = "T",
          HasBorder = true,
          GlyphSize = 25,
          SemanticDescription = _translationService.Translate("Add")
        }.Bind(
          WidgetButton.CommandProperty,
          nameof(ClickedCommand),
          source: this
        ).Bind(IsVisibleProperty,
          new List<BindingBase>
          {
            new Binding(nameof(SuccessfulAdded), converter: new InvertedBoolConverter(), source: this),
            new Binding(nameof(IsLoading), converter: new InvertedBoolConverter(), source: this)
          },
          new VariableMultiValueConverter { ConditionType = MultiBindingCondition.All }
        ).Row(1).Column(1),
        succesIcon.Bind(
          IsVisibleProperty,
          nameof(SuccessfulAdded),
          source: this
        ).Row(1).Column(1),
        new WaitSpinner(
          30f, 8f){
          Margin = new Thickness(0,0,0,2)
        }.Bind(
          IsVisibleProperty,
          nameof(IsLoading),
          source: this
        ).Row(1).Column(1),
      }
    };

    Content = content;

    // WhenAnyValue emits the current value on subscribing, so Fade runs once during construction
    // and does nothing while SuccessfulAdded is false.
    this.WhenAnyValue(x => x.SuccessfulAdded).Subscribe(async _=>
    {
      await Fade();
    });
  }

  private async Task Fade()
  {
    if (SuccessfulAdded.Equals(true))
    {
      // Skipping the pulse while loading means it plays only once the spinner has gone.
      if (IsLoading.Equals(false))
      {
        // Awaited in sequence: the icon grows to 1.5 over 250 ms, then shrinks back to 1 over
        // another 250 ms.
        await succesIcon.ScaleTo(1.5, 250, Easing.CubicInOut);
        await succesIcon.ScaleTo(1, 250, Easing.CubicInOut);
      }
    }
  }


}
