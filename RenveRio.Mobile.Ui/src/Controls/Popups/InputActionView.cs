/*
 * Builds a popup that asks for one text value, with an optional title, description, entry field,
 * and secondary and primary buttons. Each part shows only when its view-model string is non-empty.
 * The constructor stores the service provider and view model before calling SetupLayout, since
 * SetupLayout uses both to build the entry cell. The entry cell gets its own view model, made from
 * the popup view model's placeholder, validator, mandatory flag and max length. The entry text is
 * bound two ways to InputValue, and the primary button is enabled only while InputIsValid is true.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms.Cells;
using EntryCell = RenveRio.Mobile.Ui.Controls.InputForms.Cells.EntryCell;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using ReactiveUI.Maui;

namespace RenveRio.Mobile.Ui.Controls.Popups
{
    public class InputActionView : ReactiveContentView<BaseInputActionViewModel>
    {
        /// <summary>
        /// Kept for SetupLayout, which passes it to the entry cell, the entry cell's view model and
        /// the primary button.
        /// </summary>
        private readonly IServiceProvider _serviceProvider;
        /// <summary>
        /// Set by SetupLayout; each call replaces both this cell and the whole Content.
        /// </summary>
        public EntryCell EntryCell { get; set; }

        public InputActionView(IServiceProvider serviceProvider, BaseInputActionViewModel viewModel)
        {
            this._serviceProvider = serviceProvider;
            // Must be assigned before SetupLayout runs, because SetupLayout reads view-model
            // members directly when it builds the entry cell.
            ViewModel = viewModel ?? throw new ArgumentNullException(nameof(viewModel));

            SetupLayout();
        }

        public void SetupLayout()
        {
            // The popup view model is passed in alongside its own placeholder, validator and
            // mandatory flag. The entry cell's view model can therefore work with the popup view
            // model as well as with the copied settings.
            this.EntryCell = new EntryCell(
                this._serviceProvider,
                new EntryCellViewModel(
                    this._serviceProvider,
                    this.ViewModel.EntryPlaceholder,
                    this.ViewModel,
                    this.ViewModel.InputValidator,
                    this.ViewModel.InputMandatory,
                    true),
                    true,
                    null,
                    this.ViewModel.InputMaxLenght
                );

            // The entry container is hidden when EntryPlaceholder is empty, which gives a popup
            // with text and buttons only. The entry binding names the view model as source
            // explicitly, while the other bindings rely on the binding context. If InputIsValid is
            // false, the primary button stays visible but disabled.
            this.Content = new VerticalStackLayout()
            {
                Padding = StyleConstants.ContentPadding,
                Children =
                    {
                        new Label { Margin = new Thickness(0, 0, 0, 8), Style = LabelAppStyleSheet.TitleSmallLabelStyle }
                            .Bind(Label.IsVisibleProperty, nameof(this.ViewModel.ActionTitle), converter: new IsStringNotNullOrEmptyConverter())
                            .Bind(Label.TextProperty, nameof(this.ViewModel.ActionTitle)),
                        new Label { Margin = new Thickness(0, 0, 0, 8), Style = LabelAppStyleSheet.BodyMediumLabelStyle }
                            .Bind(Label.IsVisibleProperty, nameof(this.ViewModel.ActionDescription), converter: new IsStringNotNullOrEmptyConverter())
                            .Bind(Label.TextProperty, nameof(this.ViewModel.ActionDescription)),
                        new VerticalStackLayout{ Margin = 0, Spacing = 0, Children = { this.EntryCell.Bind(EntryCell.InputTextProperty, nameof(this.ViewModel.InputValue), source: this.ViewModel) } }
                            .Bind(IsVisibleProperty, nameof(this.ViewModel.EntryPlaceholder), converter: new IsStringNotNullOrEmptyConverter()),
                        new SecondaryButton()
                            .Bind(IsVisibleProperty, nameof(this.ViewModel.SecondaryButtonTitle), converter: new IsStringNotNullOrEmptyConverter())
                            .Bind(Button.CommandProperty, nameof(this.ViewModel.SecondaryCommand))
                            .Bind(Button.TextProperty, nameof(this.ViewModel.SecondaryButtonTitle)),
                        new PrimaryButton(this._serviceProvider)
                            .Bind(IsVisibleProperty, nameof(this.ViewModel.PrimaryButtonTitle), converter: new IsStringNotNullOrEmptyConverter())
                            .Bind(Button.CommandProperty, nameof(this.ViewModel.PrimaryCommand))
                            .Bind(Button.TextProperty, nameof(this.ViewModel.PrimaryButtonTitle))
                            .Bind(PrimaryButton.IsEnabledProperty, nameof(this.ViewModel.InputIsValid)),
                    }
            };
        }
    }
}
