/*
 * Builds one selectable option row: a bordered grid holding an optional icon, a title, an optional
 * subtitle and an optional bottom separator. Each visual piece binds to this control's own
 * bindable properties with source: this, so callers shape the row only by setting Title, Glyph,
 * Subtitle, HasSeparator and IsSelected. When the control is placed in a stack layout, it numbers
 * its OptionListBox siblings so that each one knows its 1-based position and the total. That
 * position feeds the screen-reader description, while the selection state reaches screen readers
 * through an effect on iOS and through a translated hint elsewhere.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using InputKit.Shared.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Converters;
using RenveRio.Mobile.Ui.Effects;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
namespace RenveRio.Mobile.Ui.Controls.InputForms;

public class OptionListBox : ContentView
{
	readonly string _title;

	readonly string _glyph;

	readonly string _subtitle;

	readonly bool _hasSeparator;

	readonly bool _isSelected;

	static readonly int _optionIndex;

	static readonly int _optionCount;

	readonly Microsoft.Maui.Devices.IDeviceInfo _deviceInfo;

	readonly ITranslationService _translationService;

	/// <summary>
	/// GetRequiredService throws if either service is unregistered, so construction fails before
	/// any UI is built.
	/// </summary>
	public OptionListBox(IServiceProvider serviceProvider)
	{
		_deviceInfo = serviceProvider.GetRequiredService<Microsoft.Maui.Devices.IDeviceInfo>();
		_translationService = serviceProvider.GetRequiredService<ITranslationService>();
		Padding = 0;
		Content = new Border {
			Padding = 0,
			Margin = 0,
			Content = new Grid {
				Margin = 0,
				Padding = 0,
				RowSpacing = 0,
				ColumnSpacing = 0,
				ColumnDefinitions = Columns.Define(Auto, Star),
				RowDefinitions = Rows.Define(Auto, Star, Auto),
				Children = {
					new PostIcon {
						// The icon spans rows 0 and 1 of column 0. It is shown only when both
						// conditions hold, since the All condition needs every binding to convert
						// to true: Glyph is non-empty and Glyph differs from the converter
						// parameter string.
						WidthRequest = 25,
						HeightRequest = 25,
						Margin = new Thickness(16,
						0),
						}.Bind(
						PostIcon.GlyphProperty,
						nameof(Glyph),
						source: this)
						.RowSpan(2)
						.Row(0)
						.Column(0)
						.Bind(
							IsVisibleProperty,
							[
								new Binding(nameof(Glyph), converter: new IsStringNotNullOrEmptyConverter(), source: this),
								new Binding(nameof(Glyph), converter: new IsNotEqualConverter(), converterParameter: "�", source: this)
							],
							new VariableMultiValueConverter { ConditionType = MultiBindingCondition.All }),
					new VerticalStackLayout
					{
						Padding = 0,
						Margin = 0,
						Spacing = 0,
						VerticalOptions = LayoutOptions.Center,
						Children = {
							new Label {
								// The trigger picks a title margin by whether Subtitle has
								// non-whitespace text. Thickness(8, 16, 8, 0) drops the bottom gap
								// so the subtitle label, with its own 16 bottom margin, closes the
								// row. Thickness(8, 16) gives 8 left and right and 16 top and
								// bottom for a title on its own.
								Style = LabelAppStyleSheet.BodyLargeLabelStyle
							}.Bind(
							Label.TextProperty,
							nameof(Title),
							source: this)
							.AddTrueFalseDataTrigger(
						new Binding
						{
							Path = nameof(Subtitle),
							Source = this,
							Converter = new IsStringNotNullOrWhiteSpaceConverter()
						},
						MarginProperty, 
						new Thickness(8, 16, 8, 0),
						new Thickness(8, 16)),
							new Label {
								Style = LabelAppStyleSheet.BodyMediumLabelStyle,
								Margin = new Thickness(8, 0, 8, 16)
							}.Bind(
							Label.TextProperty,
							nameof(Subtitle),
							source: this)
							.Bind(
							IsVisibleProperty,
							nameof(Subtitle),
							converter: new IsStringNotNullOrWhiteSpaceConverter(),
							source: this)
						}
					}.Row(0)
					.Column(1),
					new Separator()
						.Bind(
							IsVisibleProperty,
							nameof(HasSeparator),
							source: this)
						.Row(2)
						.ColumnSpan(3),
				}
			}.Bind(
				SemanticProperties.HintProperty,
				nameof(Subtitle),
				source: this
				).Assign(out Grid mainBoxGrid)
			.SetAccessibilityIsButton(true)
		}.AddTrueFalseDataTrigger(
			new Binding
			{
				Path = nameof(IsSelected),
				Source = this
			}, 
			StyleProperty, 
			InputFormsAppStyleSheet.ListSelectBoxSelectedStyle,
			InputFormsAppStyleSheet.ListSelectBoxUnselectedStyle);

		// The translated format receives Title, OptionIndex and OptionCount in that order. For
		// example, "Email" with index 2 and count 3 fills its three slots with those values. Both
		// numbers stay at their default of 0 until OnParentChanged runs inside a stack layout.
		mainBoxGrid.SetBinding(SemanticProperties.DescriptionProperty,
			new MultiBinding
			{
				Bindings =
				[
					new Binding(nameof(Title), source: this),
					new Binding(nameof(OptionIndex), source: this),
					new Binding(nameof(OptionCount), source: this)
				],
				StringFormat = _translationService.Translate("A11YOptionXOfY")
			});
		if (_deviceInfo.Platform == Microsoft.Maui.Devices.DevicePlatform.iOS)
		{
			// On iOS, selection reaches screen readers through the effect's attached IsSelected
			// property, and the hint keeps its binding to Subtitle.
			mainBoxGrid.Bind(AccessibilityRoutingEffect.IsSelectedProperty,
				nameof(IsSelected),
				source: this);
		}
		else
		{
			// Binding the same property again replaces the earlier Hint binding to Subtitle. The
			// hint becomes the translated "selected" text when IsSelected is true and the
			// converter's null otherwise. The one-item MultiBinding with "{0}" formats the
			// converted value as text.
			mainBoxGrid.SetBinding(SemanticProperties.HintProperty,
				new MultiBinding
				{
					Bindings =
					[
						new Binding(nameof(IsSelected),
							converter: new BooleanToStringConverter(_translationService.Translate("A11YSelected"), null),
							source: this)
					],
					StringFormat = "{0}"
				});
		}
	}

	/// <summary>
	/// Runs on every parent change, but only a StackBase parent triggers numbering. Because the
	/// type check is exact, subclasses of OptionListBox are skipped. With any other parent, or with
	/// none, no number changes.
	/// </summary>
	protected override void OnParentChanged()
	{
		base.OnParentChanged();
		try
		{
			List<IView> items = null;
			if (Parent is StackBase stackLayout)
			{
				// Children are taken in layout order. For a stack of a Label followed by three
				// option rows, the rows get indexes 1, 2, 3 and each gets count 3.
				items = [.. stackLayout.Children
					.Where(c => c.GetType() == typeof(OptionListBox))];
			}
			if (items != null)
			{
				int length = items.Count();
				for (int i = 0; i < length; i++)
				{
					if (items[i] is OptionListBox optionListBox)
					{
						// Adding 1 makes positions 1-based. Every sibling, not just this instance,
						// is rewritten, so the most recently attached row leaves all numbers
						// current.
						optionListBox.OptionIndex = i + 1;
						optionListBox.OptionCount = length;
					}
				}
			}
		}
		catch
		{
		}
	}

	/// <summary>
	/// Title is shown by the first label and also starts the screen-reader description.
	/// </summary>
	public static readonly BindableProperty TitleProperty = BindableProperty.Create(
		nameof(Title),
		typeof(string),
		typeof(OptionListBox),
		defaultValue: default(string),
		propertyChanged: TitleChanged);

	public string Title
	{
		get => (string)GetValue(TitleProperty);
		set => SetValue(TitleProperty, value);
	}

	static void TitleChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var obj = (OptionListBox)bindable;
	}

	/// <summary>
	/// Glyph supplies the icon's glyph and also decides whether the icon is visible.
	/// </summary>
	public static readonly BindableProperty GlyphProperty = BindableProperty.Create(
		nameof(Glyph),
		typeof(string),
		typeof(OptionListBox),
		defaultValue: default(string),
		propertyChanged: GlyphChanged);

	public string Glyph
	{
		get => (string)GetValue(GlyphProperty);
		set => SetValue(GlyphProperty, value);
	}

	static void GlyphChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var obj = (OptionListBox)bindable;
	}

	/// <summary>
	/// Subtitle fills the second label, sets the title margin and hides that label when blank. It
	/// stays the grid's hint only on iOS.
	/// </summary>
	public static readonly BindableProperty SubtitleProperty = BindableProperty.Create(
		nameof(Subtitle),
		typeof(string),
		typeof(OptionListBox),
		defaultValue: default(string),
		propertyChanged: SubtitleChanged);

	public string Subtitle
	{
		get => (string)GetValue(SubtitleProperty);
		set => SetValue(SubtitleProperty, value);
	}

	static void SubtitleChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var obj = (OptionListBox)bindable;
	}

	/// <summary>
	/// HasSeparator defaults to false, so the separator in row 2 stays hidden unless a caller sets
	/// it.
	/// </summary>
	public static readonly BindableProperty HasSeparatorProperty = BindableProperty.Create(
		nameof(HasSeparator),
		typeof(bool),
		typeof(OptionListBox),
		defaultValue: default(bool),
		propertyChanged: HasSeparatorChanged);

	public bool HasSeparator
	{
		get => (bool)GetValue(HasSeparatorProperty);
		set => SetValue(HasSeparatorProperty, value);
	}

	static void HasSeparatorChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var obj = (OptionListBox)bindable;
	}

	/// <summary>
	/// IsSelected switches the border between the selected and unselected list styles. It also
	/// drives the screen-reader selection state for each platform.
	/// </summary>
	public static readonly BindableProperty IsSelectedProperty = BindableProperty.Create(
		nameof(IsSelected),
		typeof(bool),
		typeof(OptionListBox),
		defaultValue: default(bool),
		propertyChanged: IsSelectedChanged);

	public bool IsSelected
	{
		get => (bool)GetValue(IsSelectedProperty);
		set => SetValue(IsSelectedProperty, value);
	}

	static void IsSelectedChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var obj = (OptionListBox)bindable;
	}

	/// <summary>
	/// OptionIndex is public, but the next parent change in a stack overwrites any value a caller
	/// sets.
	/// </summary>
	public static readonly BindableProperty OptionIndexProperty = BindableProperty.Create(
		nameof(OptionIndex),
		typeof(int),
		typeof(OptionListBox),
		defaultValue: default(int),
		propertyChanged: OptionIndexChanged);

	public int OptionIndex
	{
		get => (int)GetValue(OptionIndexProperty);
		set => SetValue(OptionIndexProperty, value);
	}

	static void OptionIndexChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var obj = (OptionListBox)bindable;
	}

	/// <summary>
	/// OptionCount is the number of OptionListBox children in the parent stack, counted by exact
	/// type and not by all children.
	/// </summary>
	public static readonly BindableProperty OptionCountProperty = BindableProperty.Create(
		nameof(OptionCount),
		typeof(int),
		typeof(OptionListBox),
		defaultValue: default(int),
		propertyChanged: OptionCountChanged);

	public int OptionCount
	{
		get => (int)GetValue(OptionCountProperty);
		set => SetValue(OptionCountProperty, value);
	}

	static void OptionCountChanged(BindableObject bindable, object oldValue, object newValue)
	{
		var obj = (OptionListBox)bindable;
	}
}
