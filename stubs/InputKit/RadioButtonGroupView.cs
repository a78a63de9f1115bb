// Stand-in for the InputKit package: a layout that keeps one radio button among its descendants checked.
using System.ComponentModel;

using Microsoft.Maui.Controls;

namespace InputKit.Shared.Controls;

/// <summary>
/// A <see cref="StackLayout"/> whose <see cref="RadioButton"/> descendants (also those inside nested
/// layouts) form one group: checking one unchecks the others, and <see cref="SelectedItem"/> is the
/// <see cref="RadioButton.Value"/> of the checked one. Setting <see cref="SelectedItem"/> checks the
/// button with an equal value.
/// </summary>
public class RadioButtonGroupView : StackLayout
{
    /// <summary>The bindable property behind <see cref="SelectedItem"/>; two-way by default.</summary>
    public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(
        nameof(SelectedItem), typeof(object), typeof(RadioButtonGroupView), null, BindingMode.TwoWay,
        propertyChanged: (bindable, oldValue, newValue) => ((RadioButtonGroupView)bindable).OnSelectedItemChanged(newValue));

    private readonly List<RadioButton> _buttons = [];
    private bool _updating;

    public RadioButtonGroupView()
    {
        DescendantAdded += (_, e) => Track(e.Element);
        DescendantRemoved += (_, e) => Untrack(e.Element);
    }

    /// <summary>The value of the checked button; null while none has been checked.</summary>
    public object SelectedItem
    {
        get => GetValue(SelectedItemProperty);
        set => SetValue(SelectedItemProperty, value);
    }

    /// <summary>The position of the checked button among the group's buttons, or -1.</summary>
    public int SelectedIndex => _buttons.FindIndex(button => button.IsChecked);

    private void Track(Element element)
    {
        if (element is not RadioButton button || _buttons.Contains(button))
        {
            return;
        }

        _buttons.Add(button);
        button.PropertyChanged += OnButtonPropertyChanged;

        if (button.IsChecked)
        {
            OnButtonChecked(button);
        }
        else
        {
            MatchSelectedItem(button);
        }
    }

    private void Untrack(Element element)
    {
        if (element is RadioButton button && _buttons.Remove(button))
        {
            button.PropertyChanged -= OnButtonPropertyChanged;
        }
    }

    private void OnButtonPropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (sender is not RadioButton button || _updating)
        {
            return;
        }

        if (e.PropertyName == RadioButton.IsCheckedProperty.PropertyName && button.IsChecked)
        {
            OnButtonChecked(button);
        }
        else if (e.PropertyName == RadioButton.ValueProperty.PropertyName)
        {
            MatchSelectedItem(button);
        }
    }

    /// <summary>A button became checked: the others are unchecked and its value is selected.</summary>
    private void OnButtonChecked(RadioButton checkedButton)
    {
        _updating = true;
        try
        {
            foreach (var button in _buttons)
            {
                if (!ReferenceEquals(button, checkedButton) && button.IsChecked)
                {
                    button.IsChecked = false;
                }
            }

            SelectedItem = checkedButton.Value;
        }
        finally
        {
            _updating = false;
        }
    }

    /// <summary>A button whose value equals the selected item becomes checked.</summary>
    private void MatchSelectedItem(RadioButton button)
    {
        if (SelectedItem is not null && !button.IsChecked && Equals(button.Value, SelectedItem))
        {
            button.IsChecked = true;
        }
    }

    private void OnSelectedItemChanged(object? selectedItem)
    {
        if (_updating || selectedItem is null)
        {
            return;
        }

        var match = _buttons.FirstOrDefault(button => Equals(button.Value, selectedItem));
        if (match is not null && !match.IsChecked)
        {
            match.IsChecked = true;
        }
    }
}
