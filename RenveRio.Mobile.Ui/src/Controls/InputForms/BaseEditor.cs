/*
 * Multi-line text editor that chooses one of four border styles from two flags: whether its
 * content is valid and whether it has focus. Setting IsValidEntry, gaining focus and losing focus
 * each restyle the editor and then invoke the optional callback given to the constructor, so an
 * owner can react to each state change.
 */
using System.Diagnostics.CodeAnalysis;

namespace RenveRio.Mobile.Ui.Controls.InputForms;

using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.Ui.Resources.Styles;

public class BaseEditor : Editor
{
	private bool isValidEditor;
	private readonly Action _stateChangedAction;

	public bool IsValidEntry
	{
		get => isValidEditor;
		set
		{
			isValidEditor = value;
			UpdateStyle();
			_stateChangedAction?.Invoke();
		}
	}

	public BaseEditor(Action stateChangedAction = null, Keyboard keyboard = null)
	{
		isValidEditor = true;
		_stateChangedAction = stateChangedAction;

		Keyboard = keyboard ?? Keyboard.Default;

		Style = InputFormsAppStyleSheet.EditorUnfocusedStyle;
		// Grows the editor's height as the text changes instead of keeping a fixed size.
		AutoSize = EditorAutoSizeOption.TextChanges;

		FontFamily = StyleConstants.LabelFontFamily;

		Focused += (sender, e) =>
		{
			UpdateStyle();
			_stateChangedAction?.Invoke();
		};

		Unfocused += (sender, e) =>
		{
			UpdateStyle();
			_stateChangedAction?.Invoke();
		};
	}

	private void UpdateStyle()
	{
		//valid border style
		if (isValidEditor)
		{
			Style = IsFocused
				? InputFormsAppStyleSheet.EditorFocusedStyle
				: InputFormsAppStyleSheet.EditorUnfocusedStyle;

			return;
		}
		
		//error border style
		Style = IsFocused
			? InputFormsAppStyleSheet.EditorErrorFocusedStyle
			: InputFormsAppStyleSheet.EditorErrorUnfocusedStyle;
	}
}
