/*
 * Date picker that starts out with the unfocused input-form style applied.
 */
using System.Diagnostics.CodeAnalysis;

namespace RenveRio.Mobile.Ui.Controls.InputForms;

using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

public class BaseDatePicker : DatePicker
{
	public BaseDatePicker()
	{
		Style = InputFormsAppStyleSheet.DatePickerUnfocusedStyle;
	}
}
