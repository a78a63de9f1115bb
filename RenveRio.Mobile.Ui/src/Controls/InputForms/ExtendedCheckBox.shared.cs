/*
 * Wraps the checkbox's existing Content in a grid that adds a text label beside it and a second
 * row that can host an extra view. The label shows Text, and its screen-reader description is Text
 * followed by a translated enabled or disabled word, chosen by IsChecked. A SemanticOrderView
 * reads the label first and then the extra-view grid, and a tap on it calls IsCheckedChanged. That
 * override then passes IsChecked to CheckedCommand.
 */
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Views;
using Maui.BindableProperty.Generator.Core;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using System.Windows.Input;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls.InputForms;

public partial class ExtendedCheckBox : CheckBox
{
	[AutoBindable]
	readonly string _text;
	
	[AutoBindable]
	readonly ICommand _checkedCommand;
	[AutoBindable(OnChanged = nameof(OnRightAlignedViewChanged))]
	readonly View _rightAlignedView;
	readonly Grid _rightAlignedGrid;
	readonly ITranslationService _translationService;
	public ExtendedCheckBox(IServiceProvider serviceProvider)
	{
		// GetRequiredService throws if no translation service is registered, so the control cannot
		// be built without one.
		_translationService = serviceProvider.GetRequiredService<ITranslationService>();

		var label = new Label
		{
			Style = LabelAppStyleSheet.BodyMediumLabelStyle,
			Margin = new(8, 0, 0, 0), // Adjust margin to ensure there is a space between the checkbox and the text
			VerticalTextAlignment = TextAlignment.Center, // Ensure text is vertically aligned to the middle

			VerticalOptions = LayoutOptions.Center,
		}
		.Assign(out Label labelAssign)
		.Column(2)
		.Bind(Label.TextProperty, nameof(Text), source: this)
		.Bind(SemanticProperties.DescriptionProperty,
			new Binding(nameof(Text), source: this),
			new Binding(nameof(IsChecked), source: this),
			convert: ((string Text, bool IsChecked) values) => values.IsChecked ? $"{values.Text} {_translationService.Translate("A11YEnabled")}" : $"{values.Text} {_translationService.Translate("A11YDisabled")}")
		.SetAccessibilityIsButton(true);
		// Content still holds the base control's own content here and lands in column 0, so this
		// grid must be built before Content is replaced below.
		var grid = new Grid
		{
			VerticalOptions = LayoutOptions.Start,
			ColumnDefinitions = Columns.Define(Auto, 4, Star),
			RowDefinitions = Rows.Define(Auto, Auto),
			Children =
			{
				Content
					.SetAccessibilityIsInAccessibleTree(false), // in order to make the entire control accessible

			label,

			new Grid
			{
				Margin = new(8, 0, 0, 0)
			}
			.Column(2)
			.Row(1)
			.Assign(out Grid gridAssign)
			}
		};

		// Content of the SemanticOrderView
		Content = new SemanticOrderView
		{
			Content = grid,
			ViewOrder = new List<IView> { labelAssign, gridAssign }
		}.TapGesture(IsCheckedChanged);

		_rightAlignedGrid = gridAssign;
	}

	void OnRightAlignedViewChanged()
	{
		// Clearing first keeps at most one hosted view, and a null RightAlignedView leaves the
		// grid empty.
		_rightAlignedGrid.Children.Clear();
		if (RightAlignedView is not null)
		{
			_rightAlignedGrid.Children.Add(RightAlignedView);
		}
	}

	protected override void IsCheckedChanged()
	{
		base.IsCheckedChanged();
		// IsChecked is both the CanExecute and Execute parameter, so a command can refuse one
		// state only.
		if (CheckedCommand is not null && CheckedCommand.CanExecute(IsChecked))
		{
			CheckedCommand.Execute(IsChecked);
		}
	}
}
