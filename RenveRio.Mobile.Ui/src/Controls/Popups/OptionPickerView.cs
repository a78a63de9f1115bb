/*
 * Lists a picker's options as a vertical stack of OptionListBox rows, generated through a bindable
 * layout from the view model's OptionsItems. Each row binds to its OptionItem for title, subtitle,
 * glyph and selected state. Every row except the last draws a separator. Tapping a row runs the
 * view model's ItemTappedCommand with that item's Value as the parameter.
 */
using RenveRio.Mobile.ViewModel.Controls.Popups;
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls.InputForms;
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI.Maui;
using ReactiveUI;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Maui.Converters;

namespace RenveRio.Mobile.Ui.Controls.Popups
{
    public class OptionPickerView : ReactiveContentView<BaseOptionPickerViewModel>
    {
        private readonly IServiceProvider _serviceProvider;

        /// <summary>
        /// Takes any picker view model (popup or page hosted); the template binds to base members.
        /// </summary>
        public OptionPickerView(IServiceProvider serviceProvider, BaseOptionPickerViewModel viewModel)
        {
            this._serviceProvider = serviceProvider;
            ViewModel = viewModel ?? throw new ArgumentNullException(nameof(viewModel));

            SetupLayout();
        }

        private void SetupLayout()
        {
            // Because of the ItemsSource binding, the rows are rebuilt from the template whenever
            // the bound collection changes or is replaced.
            Content = new VerticalStackLayout() { Spacing = 0 }
                .ItemTemplate(GetListCellTemplate())
                .Bind(BindableLayout.ItemsSourceProperty, nameof(this.ViewModel.OptionsItems));
        }

        private DataTemplate GetListCellTemplate()
        {
            var template = new DataTemplate(() =>
            {
                // Inside the template the binding context is the OptionItem, so the tap command
                // names the view model as its source. Its parameter still comes from the item's
                // Value. IsLastItem true becomes HasSeparator false through the inverted
                // converter.
                var cell = new OptionListBox(_serviceProvider)
                .Bind(OptionListBox.TitleProperty, nameof(OptionItem.Title))
                .Bind(OptionListBox.SubtitleProperty, nameof(OptionItem.Subtitle))
                .Bind(OptionListBox.GlyphProperty, nameof(OptionItem.Glyph))
                .Bind(OptionListBox.IsSelectedProperty, nameof(OptionItem.IsSelected))
                .Bind(OptionListBox.HasSeparatorProperty, nameof(OptionItem.IsLastItem), converter: new InvertedBoolConverter())
                .BindTapGesture(nameof(this.ViewModel.ItemTappedCommand), commandSource: this.ViewModel, parameterPath: "Value");
                return cell;
            });

            return template;
        }
    }
}
