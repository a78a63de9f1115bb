/*
 * A single-row segmented button control. It lays out the bound Options in a UniformItemsLayout
 * inside a rounded Border, and hides the border while Options is null or empty. Each item is built
 * as a SeletableOptionItemView that receives this view and its services. Choosing a value runs
 * ChangeSelectedOptionCommand, which stores SelectedValue and marks only the matching option as
 * selected. Assigning a new Options collection refreshes each option's last-element flag,
 * accessibility text and position.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Layouts;
using CommunityToolkit.Maui.Markup;
using Maui.BindableProperty.Generator.Core;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Devices;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.ViewModel.Controls.InputForms;
using RenveRio.Mobile.Ui.Resources.Styles;
using System.Windows.Input;

namespace RenveRio.Mobile.Ui.Controls.InputForms;
public partial class SegmentedButtonsView : ContentView
{
    #region Properties

    private readonly IDeviceInfo _deviceInfo;
    private readonly ITranslationService _translationService;

    [AutoBindable(OnChanged = nameof(OptionsChanged), DefaultBindingMode = nameof(BindingMode.TwoWay))]
    private readonly ObservableCollection<SegmentedButtonOption> _options;

    [AutoBindable(OnChanged = nameof(SelectedValueChanged), DefaultBindingMode = nameof(BindingMode.OneWay))]
    private readonly object _selectedValue;

    public ICommand ChangeSelectedOptionCommand { get; set; }

    #endregion
    public SegmentedButtonsView(IServiceProvider serviceProvider)
    {
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();

        // Wraps ChangeSelectedOption in a command so that selection can be triggered through
        // command execution.
        ChangeSelectedOptionCommand = new Command<object>((selectedValue) => ChangeSelectedOption(selectedValue));

        var itemLayout = new UniformItemsLayout
        {
            MaxRows = 1
        }.Bind(BindableLayout.ItemsSourceProperty, nameof(Options), source: this);
        // Each item view gets a reference to this control along with the device and translation
        // services.
        BindableLayout.SetItemTemplate(itemLayout, new DataTemplate(() => new SeletableOptionItemView(this, _deviceInfo, _translationService)));
        // Shows an empty Grid when Options has no items.
        BindableLayout.SetEmptyView(itemLayout, new Grid());

        var container = new Microsoft.Maui.Controls.Border
        {
            StrokeShape = new RoundRectangle
            {
                CornerRadius = StyleConstants.SegmentedButtonsCornerRadius
            },
            StrokeThickness = StyleConstants.SegmentedButtonsBorderThickness,
            Content = itemLayout
        }.Bind(IsVisibleProperty, nameof(Options), converter: new IsListNotNullOrEmptyConverter(), source: this);

        Content = container;
    }

    #region Action methods

    private void ChangeSelectedOption(object selectedValue)
    {
        SelectedValue = selectedValue;
        // Options are matched with Equals. An option whose Value is null is always unselected, so
        // choosing 2 selects only the option whose Value equals 2.
        Options?.ForEach(option => option.IsSelected = option?.Value?.Equals(selectedValue) ?? false);
    }

    private void OptionsChanged()
    {
        if (Options?.Any() == true)
        {
            // All flags are cleared first, so only the last option is left marked.
            Options.ForEach(option => option.IsLastElement = false);
            Options.LastOrDefault().IsLastElement = true;

            try
            {
                var counter = 0;
                foreach (var option in Options)
                {
                    // With a Title, the title becomes the description and Description becomes the
                    // hint. Without one, Description is used directly and the hint is empty.
                    option.SemanticDescription = !string.IsNullOrWhiteSpace(option.Title) ? option.Title : option.Description;
                    option.SemanticHint = !string.IsNullOrWhiteSpace(option.Title) ? option.Description : string.Empty;
                    // The position is 1-based, so three options get 1, 2 and 3, each with a count
                    // of 3.
                    option.OptionIndex = counter + 1;

                    option.OptionCount = Options.Count;
                    counter++;
                }
            }
            catch { }
        }
    }

    /// <summary>
    /// A SelectedValue set from outside goes through the same command, so the IsSelected flags
    /// follow it.
    /// </summary>
    private void SelectedValueChanged() => ChangeSelectedOptionCommand.Execute(SelectedValue);

    #endregion
}
