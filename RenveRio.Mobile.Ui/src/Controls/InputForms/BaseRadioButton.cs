/*
 * Radio button that scales its checked icon to 0.65 when checked, or to zero when unchecked, over
 * 180 milliseconds.
 */
using System.Diagnostics.CodeAnalysis;
using InputKit.Shared.Controls;

namespace RenveRio.Mobile.Ui.Controls.InputForms;

public class BaseRadioButton : InputKit.Shared.Controls.RadioButton
{
	public override void ApplyIsChecked(bool isChecked)
	{
		base.ApplyIsChecked(isChecked);

		iconChecked.ScaleTo(isChecked
				? .65
				: 0
			,
			180);

		UpdateColors();
	}
}
