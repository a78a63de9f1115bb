/*
 * Shows a list of information elements for a damage-case special case, followed by a single action
 * button. The constructor resolves the view model, runs its load command with the incoming
 * message, and binds the page title. Each element in InfoElements is rendered by one shared
 * template, and the element's Type decides which control is visible. The bottom button switches
 * between cancel and proceed according to CanContinue.
 */
using RenveRio.Mobile.ViewModel.Pages.DamageCase;
using RenveRio.Mobile.Business.Services.DamageCase.Dto;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Pages.DamageCase.Base;
using Microsoft.Extensions.DependencyInjection;
using ReactiveUI;
using CommunityToolkit.Maui.Converters;
using System.Reactive.Disposables;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.DamageCase;

public class DamageCaseSpecialCasePage : BaseDamageCasePage<DamageCaseSpecialCaseViewModel>
{
    /// <summary>
    /// The message is only handed to LoadCommand, and the page never reads it itself.
    /// </summary>
    public DamageCaseSpecialCasePage(IServiceProvider serviceProvider, SpecialCaseMessage message) : base(serviceProvider)
    {
        // The view model is set before any binding is declared, so OneWayBind and the template's
        // command binding have a source to use.
        ViewModel = serviceProvider.GetRequiredService<DamageCaseSpecialCaseViewModel>();
        // ReactiveUI command execution is cold, so without Subscribe the load would never run. The
        // subscription is tied to the base class's SubscriptionDisposables.
        ViewModel.LoadCommand.Execute(message).Subscribe().DisposeWith(SubscriptionDisposables);

        this.OneWayBind(ViewModel, vm => vm.PageTitle, x => x.Title);

        // All five children share the grid's single cell. Each EnumToBoolConverter is true only
        // when the element's Type equals its parameter, so normally one child shows. For example,
        // Type Link shows only the button. A Type that matches no parameter leaves the row blank.
        var template = new DataTemplate(() =>
        {
            return new Grid
            {
                Children = {
                    new Label { Style = LabelAppStyleSheet.TitleLargeLabelStyle }.Bind(
                        Label.TextProperty,
                        nameof(SpecialCaseInfoElement.Text))
                        .Bind(
                            Label.IsVisibleProperty,
                            nameof(SpecialCaseInfoElement.Type),
                            converter: new EnumToBoolConverter(),
                            converterParameter: SpecialCaseInfoElementType.Title),

                    new Label { Style = LabelAppStyleSheet.TitleMediumLabelStyle }.Bind(
                        Label.TextProperty,
                        nameof(SpecialCaseInfoElement.Text))
                        .Bind(
                            Label.IsVisibleProperty,
                            nameof(SpecialCaseInfoElement.Type),
                            converter: new EnumToBoolConverter(),
                            converterParameter: SpecialCaseInfoElementType.Subtitle),

                    new Label { Style = LabelAppStyleSheet.BodyMediumLabelStyle }.Bind(
                        Label.TextProperty,
                        nameof(SpecialCaseInfoElement.Text))
                        .Bind(
                            Label.IsVisibleProperty,
                            nameof(SpecialCaseInfoElement.Type),
                            converter: new EnumToBoolConverter(),
                            converterParameter: SpecialCaseInfoElementType.Text),

                    new SecondaryButton().Bind(
                        Button.TextProperty,
                        nameof(SpecialCaseInfoElement.Text))
                        .Bind(
                            Button.CommandProperty,
                            path: nameof(DamageCaseSpecialCaseViewModel.OpenHyperlinkCommand),
                            source: ViewModel)
                        .Bind(
                            Button.CommandParameterProperty,
                            nameof(SpecialCaseInfoElement.Url))
                        .Bind(
                            Button.IsVisibleProperty,
                            nameof(SpecialCaseInfoElement.Type),
                            converter: new EnumToBoolConverter(),
                            converterParameter: SpecialCaseInfoElementType.Link),

                    new Grid
                    {
                        BackgroundColor = AppColors.Transparent,
                        HorizontalOptions = LayoutOptions.Fill,
                        HeightRequest = 8
                    }.Bind(
                        Grid.IsVisibleProperty,
                        nameof(SpecialCaseInfoElement.Type),
                        converter: new EnumToBoolConverter(),
                        converterParameter: SpecialCaseInfoElementType.Empty)
                }
            };
        });

        // The items source has no explicit source, so InfoElements is resolved against the binding
        // context this layout inherits from the page.
        var content = new VerticalStackLayout
        {
            Spacing = 8
        }.Bind(
            BindableLayout.ItemsSourceProperty,
            nameof(DamageCaseSpecialCaseViewModel.InfoElements));

        // BindableLayout builds one template instance per item in InfoElements.
        BindableLayout.SetItemTemplate(content, template);

        // Row 0 takes all remaining height for the element list, and row 1 sizes to the button
        // area. Both buttons sit in one cell and bind to opposite values of CanContinue, so only
        // one is visible at a time. When CanContinue is false the cancel button shows, and when it
        // is true the proceed button shows.
        Content = new Grid
        {
            RowDefinitions = Rows.Define(
                Star,
                Auto),
            Padding = 16,
            Children = {
                content.Row(0),
                new Grid {
                    Children = {
                        new SecondaryButton
                        {
                            // End alignment keeps each button at the bottom of its cell.
                            VerticalOptions = LayoutOptions.End,
                            HorizontalOptions = LayoutOptions.Fill,
                            Text = TranslationService.Translate("DamageCaseWizardCancelAndBack")
                        }.Bind(
                            Button.CommandProperty,
                            nameof(ViewModel.CancelCommand))
                        .Bind(
                            Button.IsVisibleProperty,
                            nameof(ViewModel.CanContinue),
                            converter: new InvertedBoolConverter()),

                        new PrimaryButton(ServiceProvider)
                        {
                            VerticalOptions = LayoutOptions.End,
                            HorizontalOptions = LayoutOptions.Fill,
                            Text = TranslationService.Translate("DamageCaseSpecialCaseNext")
                        }.Bind(
                            Button.CommandProperty,
                            nameof(ViewModel.ProceedCommand))
                        .Bind(
                            Button.IsVisibleProperty,
                            nameof(ViewModel.CanContinue))
                    }
                }.Row(1)
            }
        };
    }
}
