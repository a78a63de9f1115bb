/*
 * Builds a radio option row with an icon beside a title and an optional subtitle, and an optional
 * separator below, and sets up screen reader text for it. The constructor resolves translation and
 * device services, replaces the layout's children with a grid and a separator, and binds their
 * text, visibility and margin to the control's own bindable properties. The grid's accessibility
 * description combines Title with the option's position, which OnParentChanged fills in by
 * numbering every RadioButtonArea under the same parent. The accessibility hint is set up
 * differently on iOS, and pressing the row triggers a haptic click.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using DynamicData;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Devices;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Converters;
using RenveRio.Mobile.Ui.Effects;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls.InputForms
{
    public partial class RadioButtonArea : BaseRadioButton
    {
        /// <summary>
        /// Resolved once in the constructor and used only there, to translate the accessibility
        /// format strings.
        /// </summary>
        private readonly ITranslationService _translationService;
        /// <summary>
        /// Read only in the constructor, to choose between the iOS hint setup and the one for other
        /// platforms.
        /// </summary>
        private readonly IDeviceInfo _deviceInfo;

        public RadioButtonArea(IServiceProvider serviceProvider)
        {
            // GetRequiredService throws if either service is not registered, so the control cannot
            // be built without both.
            _translationService = serviceProvider.GetRequiredService<ITranslationService>();
            _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();

            Spacing = 8;

            // Keeps an InnerMargin that is already set and otherwise uses zero thickness, so the
            // grid's Margin binding below starts from a real Thickness rather than null.
            InnerMargin ??= new(0);
            Orientation = Microsoft.Maui.Controls.StackOrientation.Vertical;

            this.AppThemeColorBinding(CircleColorProperty, AppColors.Black, AppColors.White);
            this.AppThemeColorBinding(ColorProperty, AppColors.Black, AppColors.White);

            // Drops any children the layout already holds, so only the grid and separator added
            // next are shown.
            Children.Clear();

            Children.AddRange(new System.Collections.Generic.List<Microsoft.Maui.IView>
            {
                new Microsoft.Maui.Controls.Grid
                {
                    // Column 0 is sized to the icon, which spans both rows, and column 1 takes the
                    // remaining width for the title on row 0 and the subtitle on row 1. Each label
                    // hides itself when its bound text is null or empty.
                    ColumnSpacing = 16,
                    RowSpacing = 0,
                    RowDefinitions = Rows.Define(Auto, Auto),
                    ColumnDefinitions = Columns.Define(Auto, Star),
                    Children =
                    {
                        IconLayout
                            .Row(0)
                            .Column(0)
                            .RowSpan(2),
                        new Microsoft.Maui.Controls.Label
                        {
                            Style = LabelAppStyleSheet.BodyLargeLabelStyle,
                            VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.Center,
                            Margin = new Microsoft.Maui.Thickness(0, 4)
                        }
                            .Bind(Microsoft.Maui.Controls.Label.TextProperty, nameof(Title), source: this)
                            .Bind(Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, nameof(Title), converter: new IsStringNotNullOrEmptyConverter(), source: this)
                            .Row(0)
                            .Column(1),
                        new Microsoft.Maui.Controls.Label
                        {
                            Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                            VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.Center,
                            Margin = 0
                        }
                            .Bind(Microsoft.Maui.Controls.Label.TextProperty, nameof(Subtitle), source: this)
                            .Bind(Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, nameof(Subtitle), converter: new IsStringNotNullOrEmptyConverter(), source: this)
                            .Row(1)
                            .Column(1)
                    }
                }
                .Assign(out Microsoft.Maui.Controls.Grid grid)
                .Bind(Microsoft.Maui.Controls.View.MarginProperty, nameof(InnerMargin), source: this)
                .SetAccessibilityIsButton(true)
                .AutomationIsInAccessibleTree(true),
                new Separator()
                    .Bind(Microsoft.Maui.Controls.VisualElement.IsVisibleProperty, nameof(HasSeparator), source: this)
            });

            // The translated A11YOptionXOfY text serves as the format string, with Title as {0},
            // OptionIndex as {1} and OptionCount as {2}. For the second of three options titled
            // "Express", the arguments are "Express", 2 and 3.
            grid.SetBinding(Microsoft.Maui.Controls.SemanticProperties.DescriptionProperty, new Microsoft.Maui.Controls.MultiBinding
            {
                Bindings = new System.Collections.ObjectModel.Collection<Microsoft.Maui.Controls.BindingBase>
                {
                    new Microsoft.Maui.Controls.Binding(nameof(Title), source: this),
                    new Microsoft.Maui.Controls.Binding(nameof(OptionIndex), source: this),
                    new Microsoft.Maui.Controls.Binding(nameof(OptionCount), source: this)
                },
                StringFormat = _translationService.Translate("A11YOptionXOfY")
            });

            // On iOS the hint is the plain Subtitle, and the checked state goes through the
            // accessibility routing effect's IsSelected property. Returning here skips the
            // combined hint built below.
            if (_deviceInfo.Platform == DevicePlatform.iOS)
            {
                grid.Bind(Microsoft.Maui.Controls.SemanticProperties.HintProperty, nameof(Subtitle), source: this);
                grid.Bind(AccessibilityRoutingEffect.IsSelectedProperty, nameof(IsChecked), source: this);
                return;
            }

            // Other platforms carry the checked state inside the hint text. Subtitle and the text
            // produced from IsChecked are joined with one space. That text comes from
            // BooleanToStringConverter, built with the translated A11YSelected string and null.
            grid.SetBinding(
                Microsoft.Maui.Controls.SemanticProperties.HintProperty,
                new Microsoft.Maui.Controls.MultiBinding
                {
                    Bindings = new System.Collections.ObjectModel.Collection<Microsoft.Maui.Controls.BindingBase>
                    {
                        new Microsoft.Maui.Controls.Binding(nameof(Subtitle), source: this),
                        new Microsoft.Maui.Controls.Binding(nameof(IsChecked), converter: new BooleanToStringConverter(_translationService.Translate("A11YSelected"), null), source: this)
                    },
                    StringFormat = "{0} {1}"
                });
        }

        /// <summary>
        /// Plays a click haptic only when a press begins, when isPressed is true, and never on
        /// release. It then lets the base class apply its pressed state.
        /// </summary>
        public override void ApplyIsPressed(InputKit.Shared.Layouts.StatefulStackLayout statefulLayout, bool isPressed)
        {
            if (isPressed)
            {
                HapticFeedback.Perform(HapticFeedbackType.Click);
            }

            base.ApplyIsPressed(statefulLayout, isPressed);
        }

        /// <summary>
        /// Called from the propertyChanged callback of the hiding ValueProperty. It forwards the
        /// new value to the base class's Value, so code that reads the base property sees what was
        /// set here.
        /// </summary>
        private void ValueChanged()
        {
            base.Value = Value;
        }

        /// <summary>
        /// Renumbers all RadioButtonArea siblings when this control's parent is a
        /// RadioButtonGroupView, Grid or StackBase. Any other parent, or null, leaves the numbers
        /// unchanged.
        /// </summary>
        protected override void OnParentChanged()
        {
            base.OnParentChanged();

            // Any exception thrown while numbering is caught and ignored, so it never leaves
            // OnParentChanged.
            try
            {
                System.Collections.Generic.List<Microsoft.Maui.IView>? children = null;
                if (Parent is InputKit.Shared.Controls.RadioButtonGroupView groupView)
                {
                    // Only RadioButtonArea children are kept, in layout order, so other views
                    // placed between options do not shift the numbering.
                    children = [.. groupView.Children.Where(c => c is RadioButtonArea)];
                }
                else if (Parent is Microsoft.Maui.Controls.Grid grid)
                {
                    children = [.. grid.Children.Where(c => c is RadioButtonArea)];
                }
                else if (Parent is Microsoft.Maui.Controls.StackBase sb)
                {
                    children = [.. sb.Children.Where(c => c is RadioButtonArea)];
                }
                if (children != null)
                {
                    int totalCount = children.Count;
                    // Numbers are 1-based. With three areas and a label between the first two, the
                    // areas get 1, 2 and 3, each with OptionCount 3. The loop runs again as each
                    // later sibling is parented, which also updates the earlier ones.
                    for (int i = 0; i < totalCount; i++)
                    {
                        if (children[i] is RadioButtonArea radioButtonArea)
                        {
                            radioButtonArea.OptionIndex = i + 1;
                            radioButtonArea.OptionCount = totalCount;
                        }
                    }
                }
            }
            catch { }
        }
    }
}
