/*
 * Single-line text entry that signals validity and focus by rebinding its colors rather than by
 * swapping whole styles. It starts from a base style, and UpdateStyle then binds placeholder and
 * text colors to light and dark pairs through AppThemeBinding, so the colors follow the app theme.
 * Setting IsValidEntry, focus and unfocus each restyle the entry and then invoke the optional
 * constructor callback.
 */
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Maui.Markup;

namespace RenveRio.Mobile.Ui.Controls.InputForms;

using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

using RenveRio.Mobile.Ui.Resources.Styles;

public class BaseEntry : Entry
{
	private bool _isValidEntry;
	private readonly Action _stateChangedAction;

	public bool IsValidEntry
	{
		get => _isValidEntry;
		set
		{
			_isValidEntry = value;
			UpdateStyle();
			_stateChangedAction?.Invoke();
		}
	}

	protected bool IsHighContrastEnabled { get; set; }

	public BaseEntry(Action stateChangedAction = null, Keyboard keyboard = null)
	{
		_isValidEntry = true;
		_stateChangedAction = stateChangedAction;

		// A null keyboard argument falls back to the default keyboard.
		Keyboard = keyboard ?? Keyboard.Default;

		Style = InputFormsAppStyleSheet.BaseEntryStyle; //resolve style from implicit themed style
		MaxLength = int.MaxValue; //reset implicit style limit

		// MAUI raises these events after IsFocused has changed, so UpdateStyle reads the new focus
		// state.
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

	/// <summary>
	/// When valid, the placeholder uses the focused or the unfocused color pair, depending on
	/// focus; when invalid, it uses the error color pair whether focused or not. A later binding on
	/// the same property replaces any earlier one, so each call leaves only the last binding per
	/// property in effect.
	/// </summary>
	private void UpdateStyle()
	{
		//valid border style
		if (IsValidEntry)
		{
			//focused
			if (IsFocused)
			{
				this.AppThemeBinding(PlaceholderColorProperty, StyleConstants.EntryPlaceholderColor,
					StyleConstants.EntryPlaceholderColorDark);
				this.AppThemeBinding(TextColorProperty, StyleConstants.EntryTextColor, StyleConstants.EntryTextColorDark);
			}
			//unfocused
			else
			{
				this.AppThemeBinding(PlaceholderColorProperty,
					StyleConstants.EntryPlaceholderUnfocusedColor,
					StyleConstants.EntryPlaceholderUnfocusedColorDark);
				this.AppThemeBinding(TextColorProperty, StyleConstants.EntryTextColor, StyleConstants.EntryTextColorDark);
			}
		}
		//error border style
		else
		{
			//focused
			if (IsFocused)
			{
				this.AppThemeBinding(TextColorProperty, StyleConstants.EntryTextColor, StyleConstants.EntryTextColorDark);
				this.AppThemeBinding(PlaceholderColorProperty, StyleConstants.EntryErrorTextColor,
					StyleConstants.EntryErrorTextColorDark);
				this.AppThemeBinding(TextColorProperty, StyleConstants.EntryTextColor, StyleConstants.EntryTextColorDark);
			}
			//unfocused
			else
			{
				this.AppThemeBinding(TextColorProperty, StyleConstants.EntryErrorTextColor,
					StyleConstants.EntryErrorTextColorDark);
				this.AppThemeBinding(PlaceholderColorProperty, StyleConstants.EntryErrorTextColor,
					StyleConstants.EntryErrorTextColorDark);
				this.AppThemeBinding(TextColorProperty, StyleConstants.EntryTextColor, StyleConstants.EntryTextColorDark);
			}
		}
	}
}
