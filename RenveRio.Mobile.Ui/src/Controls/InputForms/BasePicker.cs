/*
 * Picker that chooses one of four styles from its validity and its focus state. Validity is a
 * generated bindable property, IsValidPicker, so binding a view-model value to it restyles the
 * picker. Changes to that value, focus and unfocus each run UpdateStyle and then the optional
 * constructor callback.
 */
using System.Diagnostics.CodeAnalysis;
using Maui.BindableProperty.Generator.Core;

namespace RenveRio.Mobile.Ui.Controls.InputForms;

using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

public partial class BasePicker : Picker
{
	/// <summary>
	/// The generator emits IsValidPicker from this field, with a default of true, and calls
	/// IsValidPickerChanged on each change.
	/// </summary>
	[AutoBindable(DefaultBindingMode = nameof(BindingMode.OneWay), DefaultValue = "true", OnChanged = nameof(IsValidPickerChanged))]
	static readonly bool _isValidPicker;
	private readonly Action _stateChangedAction;

	public BasePicker(Action stateChangedAction = null)
	{
		_stateChangedAction = stateChangedAction;
		Style = InputFormsAppStyleSheet.PickerUnfocusedStyle; //set default style

		Focused += (sender, e) =>
		{
			UpdateStyle();
			stateChangedAction?.Invoke();
		};

		Unfocused += (sender, e) =>
		{
			UpdateStyle();
			stateChangedAction?.Invoke();
		};
	}

	private void IsValidPickerChanged()
	{
		UpdateStyle();
		_stateChangedAction?.Invoke();
	}

	private void UpdateStyle()
	{
		//valid border style
		if (IsValidPicker)
		{
			Style = IsFocused
				? InputFormsAppStyleSheet.PickerFocusedStyle
				: InputFormsAppStyleSheet.PickerUnfocusedStyle;

			return;
		}
		//error border style
		Style = IsFocused
			? InputFormsAppStyleSheet.PickerErrorFocusedStyle
			: InputFormsAppStyleSheet.PickerErrorUnfocusedStyle;
	}
}
