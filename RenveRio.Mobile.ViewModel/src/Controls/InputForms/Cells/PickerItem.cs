namespace RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;

/// <summary>
/// One option of a picker: the enum value it stands for and the text shown for it.
/// </summary>
public class PickerItem
{
    public Enum EnumValue { get; }

    public string DisplayName { get; }

    public PickerItem(Enum enumValue, string displayName)
    {
        EnumValue = enumValue;
        DisplayName = displayName;
    }

    public override string ToString() => DisplayName;
}
