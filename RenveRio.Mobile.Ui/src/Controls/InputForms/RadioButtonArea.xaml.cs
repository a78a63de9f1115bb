/*
 * Declares the bindable properties that the constructor's bindings read: the display text, the
 * separator switch, an inner margin, a Value that hides the base class's one, and the option
 * position used in accessibility text. All use one-way binding by default. Setting Value is the
 * only change that triggers further work, because it forwards the value to the base class.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace RenveRio.Mobile.Ui.Controls.InputForms
{
    public partial class RadioButtonArea
    {
        /// <summary>
        /// Text for the first label and argument {0} of the accessibility description. It defaults
        /// to null, which hides the label.
        /// </summary>
        public static readonly BindableProperty TitleProperty
            = BindableProperty.Create(nameof(Title), typeof(string), typeof(RadioButtonArea), null,
                BindingMode.OneWay, null, (bindable, oldValue, newValue) =>
                {
                    var control = (RadioButtonArea)bindable;
                }, (bindable, oldValue, newValue) =>
                {
                    var control = (RadioButtonArea)bindable;
                });

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        /// <summary>
        /// Text for the second label and the start of the accessibility hint on every platform. It
        /// is null by default, which hides the label.
        /// </summary>
        public static readonly BindableProperty SubtitleProperty
            = BindableProperty.Create(nameof(Subtitle), typeof(string), typeof(RadioButtonArea), null,
                BindingMode.OneWay, null, (bindable, oldValue, newValue) =>
                {
                    var control = (RadioButtonArea)bindable;
                }, (bindable, oldValue, newValue) =>
                {
                    var control = (RadioButtonArea)bindable;
                });

        public string Subtitle
        {
            get { return (string)GetValue(SubtitleProperty); }
            set { SetValue(SubtitleProperty, value); }
        }

        /// <summary>
        /// Hides the base class's ValueProperty of the same name. Its propertyChanged callback
        /// calls ValueChanged, so each new value is copied into the base property.
        /// </summary>
        public static new readonly BindableProperty ValueProperty
            = BindableProperty.Create(nameof(Value), typeof(object), typeof(RadioButtonArea), null,
                BindingMode.OneWay, null, (bindable, oldValue, newValue) =>
                {
                    var control = (RadioButtonArea)bindable;
                    control.ValueChanged();
                }, (bindable, oldValue, newValue) =>
                {
                    var control = (RadioButtonArea)bindable;
                });

        /// <summary>
        /// Because of the new modifier, a reference typed as the base class reads and writes the
        /// base property, not this one. Only values set through this property are forwarded.
        /// </summary>
        public new object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// Bound to the separator's visibility. It defaults to true, so a separator shows below
        /// each option unless it is turned off.
        /// </summary>
        public static readonly BindableProperty HasSeparatorProperty
            = BindableProperty.Create(nameof(HasSeparator), typeof(bool), typeof(RadioButtonArea), true,
                BindingMode.OneWay, null, (bindable, oldValue, newValue) =>
                {
                    var control = (RadioButtonArea)bindable;
                }, (bindable, oldValue, newValue) =>
                {
                    var control = (RadioButtonArea)bindable;
                });

        public bool HasSeparator
        {
            get { return (bool)GetValue(HasSeparatorProperty); }
            set { SetValue(HasSeparatorProperty, value); }
        }

        /// <summary>
        /// Nullable, with a null default. The constructor turns an initial null into zero thickness
        /// before the value reaches the grid's margin.
        /// </summary>
        public static readonly BindableProperty InnerMarginProperty
            = BindableProperty.Create(nameof(InnerMargin), typeof(Thickness?), typeof(RadioButtonArea), null,
                BindingMode.OneWay, null, (bindable, oldValue, newValue) =>
                {
                    var control = (RadioButtonArea)bindable;
                }, (bindable, oldValue, newValue) =>
                {
                    var control = (RadioButtonArea)bindable;
                });

        public Thickness? InnerMargin
        {
            get { return (Thickness?)GetValue(InnerMarginProperty); }
            set { SetValue(InnerMarginProperty, value); }
        }

        /// <summary>
        /// The 1-based position among sibling RadioButtonArea controls, written by OnParentChanged.
        /// It stays 0 until the control has a parent of a recognised type.
        /// </summary>
        public static readonly BindableProperty OptionIndexProperty
            = BindableProperty.Create(nameof(OptionIndex), typeof(int), typeof(RadioButtonArea), 0,
                BindingMode.OneWay, null, (bindable, oldValue, newValue) =>
                {
                    var control = (RadioButtonArea)bindable;
                }, (bindable, oldValue, newValue) =>
                {
                    var control = (RadioButtonArea)bindable;
                });

        public int OptionIndex
        {
            get { return (int)GetValue(OptionIndexProperty); }
            set { SetValue(OptionIndexProperty, value); }
        }

        /// <summary>
        /// The number of RadioButtonArea siblings, this one included. OnParentChanged writes it,
        /// and the description uses it as {2}. It stays 0 until then.
        /// </summary>
        public static readonly BindableProperty OptionCountProperty
            = BindableProperty.Create(nameof(OptionCount), typeof(int), typeof(RadioButtonArea), 0,
                BindingMode.OneWay, null, (bindable, oldValue, newValue) =>
                {
                    var control = (RadioButtonArea)bindable;
                }, (bindable, oldValue, newValue) =>
                {
                    var control = (RadioButtonArea)bindable;
                });

        public int OptionCount
        {
            get { return (int)GetValue(OptionCountProperty); }
            set { SetValue(OptionCountProperty, value); }
        }
    }
}
