/*
 * Builds an accessible, radio-style selection card from a subclass-supplied Border, which becomes
 * the control's only child. Screen readers get a description built from Title, OptionIndex and
 * OptionCount, and a hint built from Subtitle and the checked state. When the control's parent
 * changes, it numbers its visible sibling boxes so each one knows its position and the total.
 * Pressing the card gives a haptic click, and the bindable Value is copied into the inherited
 * radio button's Value.
 */
using CommunityToolkit.Maui.Markup;
using InputKit.Shared.Controls;
using InputKit.Shared.Layouts;
using Microsoft.Maui.Graphics;
using Microsoft.Extensions.DependencyInjection;
using Maui.BindableProperty.Generator.Core;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Converters;
using RenveRio.Mobile.Ui.Effects;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Controls.InputForms;

public abstract partial class BaseRadioSelectBox : BaseRadioButton
{
    [AutoBindable] private string _title;

    [AutoBindable] private string _subtitle;

    [AutoBindable] private string _group;

    /// <summary>
    /// Each change runs ValueChanged, which keeps the inherited Value in step with this one.
    /// </summary>
    [AutoBindable(OnChanged = nameof(ValueChanged))] private object _value;

    [AutoBindable] private string _glyph;

    [AutoBindable] private bool _isImage;

    /// <summary>
    /// This is 1-based and is set by OnParentChanged together with OptionCount; both feed the
    /// accessibility description.
    /// </summary>
    [AutoBindable] private int _optionIndex;

    [AutoBindable] private int _optionCount;

    private readonly IServiceProvider _serviceProvider;

    private readonly ITranslationService _translationService;
    private readonly IDeviceInfo _deviceInfo;

    protected abstract Border CreateBorder();

    protected BaseRadioSelectBox(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
        // GetRequiredService throws if the service is not registered, so construction fails in
        // that case.
        _translationService = _serviceProvider.GetRequiredService<ITranslationService>();
        _deviceInfo = _serviceProvider.GetRequiredService<IDeviceInfo>();
        SetupLayout();
    }

    private void SetupLayout()
    {
        Spacing = 8;
        Orientation = StackOrientation.Vertical;

        this.AppThemeColorBinding(
            CircleColorProperty,
            AppColors.Black,
            AppColors.White
        );

        this.AppThemeColorBinding(
            ColorProperty,
            AppColors.Black,
            AppColors.White
        );

        // CreateBorder runs from the base constructor, before the derived constructor body. Any
        // state it reads must therefore not depend on that body.
        var border = CreateBorder();
        border
        .Bind(
            SemanticProperties.HintProperty,
            nameof(Subtitle),
            source: this
        )
        .Bind(
            AccessibilityRoutingEffect.IsSelectedProperty,
            nameof(IsChecked),
            source: this
        )
        .SetAccessibilityIsButton(true)
        .SetAccessibilityIsInAccessibleTree(true);

        // The bindings are in the order Title, OptionIndex, OptionCount, so they fill placeholders
        // {0}, {1} and {2} of the translated format string.
        border.SetBinding(
            SemanticProperties.DescriptionProperty,
            new MultiBinding
            {
                Bindings =
                [
                    new Binding(nameof(Title), source: this),
                    new Binding(nameof(OptionIndex), source: this),
                    new Binding(nameof(OptionCount), source: this)
                ],
                StringFormat = _translationService.Translate("A11YOptionXOfY")
            }
        );

        // On iOS the hint is the subtitle alone, and the selected state goes through the effect's
        // IsSelected property. On other platforms the hint is the subtitle followed by the
        // translated selected text while checked; when unchecked, the converter gets the default
        // falseText.
        if (_deviceInfo.Platform == DevicePlatform.iOS)
            border
            .Bind(
                SemanticProperties.HintProperty,
                nameof(Subtitle),
                source: this
            )
            .Bind(
                AccessibilityRoutingEffect.IsSelectedProperty,
                nameof(IsChecked),
                source: this
            );
        else
            border.SetBinding(
                SemanticProperties.HintProperty,
                new MultiBinding
                {
                    Bindings =
                    [
                        new Binding(nameof(Subtitle), source: this),
                        new Binding(
                            nameof(IsChecked),
                            converter: new BooleanToStringConverter(trueText: _translationService.Translate("A11YSelected"), falseText: default),
                            source: this
                        )
                    ],
                    StringFormat = "{0} {1}"
                }
            );

        // Clearing first leaves the border as the only child of this stack.
        Children.Clear();
        Children.Add(border);

        // The style switches between the selected and unselected area styles whenever IsChecked
        // changes.
        border.AddTrueFalseDataTrigger(
            new Binding { Source = this, Path = nameof(IsChecked) },
            Border.StyleProperty,
            InputFormsAppStyleSheet.AreaSelectedStyle,
            InputFormsAppStyleSheet.AreaUnselectedStyle
        );

        CascadeInputTransparent = true;
    }

    protected override void OnParentChanged()
    {
        base.OnParentChanged();
        try
        {
            // Only these three parent types are numbered; any other parent, or a null parent after
            // removal, leaves the numbers unchanged.
            List<IView>? parentChildren = null;
            if (Parent is RadioButtonGroupView radioButtonGroupView)
                parentChildren = [.. radioButtonGroupView.Children.Where(x => x is BaseRadioSelectBox)];
            else if (Parent is Grid gridLayout)
                parentChildren = [.. gridLayout.Children.Where(x => x is BaseRadioSelectBox)];
            else if (Parent is StackBase stackBase)
                parentChildren = [.. stackBase.Children.Where(x => x is BaseRadioSelectBox)];

            // Hidden boxes are skipped, so three boxes with the middle one hidden become 1 of 2
            // and 2 of 2. Numbering reruns only when a parent changes, not when visibility
            // changes.
            var children = new List<BaseRadioSelectBox>();
            if (parentChildren is not null)
            {
                foreach (var view in parentChildren)
                    if (view is BaseRadioSelectBox { IsVisible: true } child)
                        children.Add(child);

                for (int i = 0; i < children.Count; i++)
                {
                    // Each box that joins renumbers all of its visible siblings, so the last one
                    // added sets the final count.
                    children[i].OptionIndex = i + 1;
                    children[i].OptionCount = children.Count;
                }
            }
        }
        catch { }
    }

    public override void ApplyIsPressed(StatefulStackLayout statefulLayout, bool isPressed)
    {
        // The haptic click fires on press only, not on release.
        if (isPressed)
            HapticFeedback.Perform(HapticFeedbackType.Click);
        base.ApplyIsPressed(statefulLayout, isPressed);
    }

    private void ValueChanged()
    {
        // This class declares its own Value, so the inherited property is set explicitly through
        // base.
        base.Value = Value;
    }
}
