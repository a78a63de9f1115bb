/*
 * Backs an option picker whose rows live in OptionsItems and are added or refreshed through
 * AddOrUpdateOptionItem. A tap stores the row's value in SelectedValue, and subclasses decide what
 * Select and Close do to end the picker. With no close button text, a tap commits at once through
 * SelectCommand. After each add or update, ManageItems moves the last-item flag to the final row.
 */
using System.Collections.ObjectModel;
using System.Reactive;
using System.Reactive.Disposables;
using Microsoft.Maui.Devices;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Controls.Popups;

public abstract partial class BaseOptionPickerViewModel : BaseViewModel
{
    [Reactive] private ReactiveCommand<object, Unit>? _itemTappedCommand;
    [Reactive] private ReactiveCommand<Unit, Unit>? _selectCommand;
    [Reactive] private ReactiveCommand<Unit, Unit>? _closeCommand;

    [Reactive] private string? _title;
    [Reactive] private string? _description;
    [Reactive] private ObservableCollection<OptionItem> _optionsItems = [];
    [Reactive] private object? _selectedValue;
    [Reactive] private string? _closeButtonText;
    [Reactive] private string? _infoUrl;
    [Reactive] private string? _infoText;

    public BaseOptionPickerViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // Failures from each command go to HandleExceptionAsync, and the commands and
        // subscriptions are released with SubscriptionDisposables.
        ItemTappedCommand = ReactiveCommand.Create<object>(ItemTapped).DisposeWith(SubscriptionDisposables);
        ItemTappedCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                         .DisposeWith(SubscriptionDisposables);

        SelectCommand = ReactiveCommand.CreateFromTask(Select).DisposeWith(SubscriptionDisposables);
        SelectCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                     .DisposeWith(SubscriptionDisposables);

        CloseCommand = ReactiveCommand.CreateFromTask(Close).DisposeWith(SubscriptionDisposables);
        CloseCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                    .DisposeWith(SubscriptionDisposables);
    }

    private void ItemTapped(object value)
    {
        HapticFeedback.Perform(HapticFeedbackType.Click);
        SelectedValue = value;
        // Subscribe is required because Execute returns a cold observable that does nothing until
        // subscribed.
        if (string.IsNullOrEmpty(CloseButtonText))
            SelectCommand!.Execute().Subscribe();
    }

    protected abstract Task Select();

    protected abstract Task Close();

    public void AddOrUpdateOptionItem(string title, string subtitle, object value, string? glyph = null,
        bool isImage = false)
    {
        // Rows match only when both Title and Subtitle are equal.
        var option = OptionsItems.FirstOrDefault(i => i.Title == title && i.Subtitle == subtitle);

        if (DeviceInfo.Platform == DevicePlatform.Android &&
            string.IsNullOrWhiteSpace(glyph))
            glyph = "";

        if (option is null)
        {
            // IsSelected is computed once, here, so SelectedValue must already be set for a
            // preselection to show. A null SelectedValue marks nothing.
            OptionsItems.Add(new OptionItem
            {
                Title = title,
                Subtitle = subtitle,
                Value = value,
                Glyph = glyph,
                IsSelected = SelectedValue?.Equals(value) ?? false,
                IsImage = isImage
            });
        }
        else
        {
            // Only Value changes on an existing row, and Glyph, IsImage and IsSelected keep their
            // old values. Removing and reinserting at the same index raises collection
            // notifications so a bound list redraws the row.
            var index = OptionsItems.IndexOf(option);
            OptionsItems.Remove(option);
            option.Value = value;
            OptionsItems.Insert(index, option);
        }

        ManageItems();
    }

    private void ManageItems()
    {
        // Count is at least one here. For example, with three rows the third is flagged; adding a
        // fourth leaves index 3 unflagged, so all flags are cleared and index 3 is set.
        var last = OptionsItems.Count - 1;
        if (!OptionsItems[last].IsLastItem)
        {
            foreach (var item in OptionsItems)
                item.IsLastItem = false;
            OptionsItems[last].IsLastItem = true;
        }
    }
}
