/*
 * Builds the evaluation step of the damage case wizard, with a translated header and a radio group
 * of evaluation options in a scroll view above a sticky next button. The constructor resolves the
 * view model, starts its load and then calls SetupLayout. SetupLayout builds the page, and
 * CompensationGroupLayout supplies the radio group. The next button's enabled state, spinner and
 * tap action are bound to IsNextButtonEnabled, IsSaving and SaveAndNextPageCommand.
 */
using System.Reactive.Disposables;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Pages.DamageCase.Base;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.DamageCase;
using InputKit.Shared.Controls;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.DamageCase;

public class DamageCaseEvaluationPage : BaseDamageCasePage<DamageCaseEvaluationViewModel>
{
    public DamageCaseEvaluationPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        ViewModel = serviceProvider.GetRequiredService<DamageCaseEvaluationViewModel>();

        // Load starts before the layout exists, and its subscription is kept in
        // SubscriptionDisposables.
        ViewModel.LoadCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);

        SetupLayout();
    }

    protected void SetupLayout()
    {
        // The title is set once from a translation key rather than bound, so it does not follow
        // the view model.
        Title = TranslationService.Translate("DamageCaseEvaluationPageTitle");

        // The scroll view takes all the height left over by the auto-sized button row, so the
        // button stays at the bottom while the content scrolls. IsNextButtonEnabled is bound on
        // both the inner button and its wrapper.
        Content = new Grid
        {
            RowDefinitions = Rows.Define(Star, Auto),
            RowSpacing = 0,

            Children =
                {
                    new ScrollView
                    {
                        Padding = new Thickness(16, 16, 16, 8),
                        Content = new Grid
                        {
                            RowDefinitions = Rows.Define(Auto, Auto, Star),
                            Children =
                            {
                                new Label
                                {
                                    Margin = new Thickness(0, 8, 0, 0),
                                    Text = TranslationService.Translate("DamageCaseEvaluationTitle"),
                                    Style = LabelAppStyleSheet.TitleLargeLabelStyle
                                }.Row(0),
                                new Label
                                {
                                    Margin = new Thickness(0, 8, 0, 16),
                                    Text = TranslationService.Translate("DamageCaseEvaluationSubtitle"),
                                    Style = LabelAppStyleSheet.BodyMediumLabelStyle
                                }.Row(1),
                                CompensationGroupLayout().Row(2),
                            }
                        }
                    }.Row(0),
                    new StickyButtonView
                    {
                        Content = new LoadingIndicatorOnButton
                        {
                            IndicatorAlignment = LayoutOptions.Start,
                            Button = new PrimaryButton(ServiceProvider)
                                .Bind(PrimaryButton.IsEnabledProperty, nameof(ViewModel.IsNextButtonEnabled)),
                            Text = TranslationService.Translate("DamageCaseWizardNextPage"),
                            VerticalOptions = LayoutOptions.End
                        }.Bind(LoadingIndicatorOnButton.IsLoadingProperty, nameof(ViewModel.IsSaving))
                        .Bind(IsEnabledProperty, nameof(ViewModel.IsNextButtonEnabled))
                        .Bind(LoadingIndicatorOnButton.OnTapCommandProperty, nameof(ViewModel.SaveAndNextPageCommand))
                    }.Row(1)
                }
        };
    }

    /// <summary>
    /// Items come from AvailableEvaluationOptions. The two-way binding writes the picked item to
    /// SelectedEvaluationTypeRadioButtonOption and also selects whatever the view model sets there.
    /// </summary>
    RadioButtonGroupView CompensationGroupLayout()
    {
        var radioButtonGroup = new RadioButtonGroupView
        {
            Spacing = 8
        }.Bind(BindableLayout.ItemsSourceProperty, nameof(ViewModel.AvailableEvaluationOptions))
        .Bind(RadioButtonGroupView.SelectedItemProperty, nameof(ViewModel.SelectedEvaluationTypeRadioButtonOption), BindingMode.TwoWay);

        // Each item is bound by string path, so every option object must expose Title, Subtitle,
        // Value and IsSelectable. Options whose IsSelectable is false stay in the group but are
        // hidden.
        BindableLayout.SetItemTemplate(radioButtonGroup, new DataTemplate(() =>
        {
            return new RadioButtonArea(ServiceProvider) { HasSeparator = false }
                .Bind(RadioButtonArea.TitleProperty, "Title")
                .Bind(RadioButtonArea.SubtitleProperty, "Subtitle")
                .Bind(RadioButtonArea.ValueProperty, "Value")
                .Bind(IsVisibleProperty, "IsSelectable");
        }));

        return radioButtonGroup;
    }
}
