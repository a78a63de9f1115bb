/*
 * Builds the compensation step of the damage case wizard: the user enters a compensation total and
 * an IBAN, sees a title and, when the view model allows it, the payment recipient's address, and
 * moves on with a button pinned at the bottom. The constructor resolves the view model, starts its
 * load command, builds the layout, and only then copies the placeholder onto the total input. Both
 * entry cells carry the view model's validators and bind to it through an explicit source. The
 * labels and the button bind without a source, so they take their values from the page's binding
 * context.
 */
using System.Reactive.Disposables;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms.Cells;
using EntryCell = RenveRio.Mobile.Ui.Controls.InputForms.Cells.EntryCell;
using RenveRio.Mobile.Ui.Pages.DamageCase.Base;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.DamageCase;
using RenveRio.Mobile.ViewModel.Validator;
using RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Ui.Resources.Styles;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.Ui.Pages.DamageCase;


public class DamageCaseCompensationPage : BaseDamageCasePage<DamageCaseCompensationViewModel>
{
    /// <summary>
    /// Kept as properties so the constructor can reach the total input after SetupLayout has
    /// created it.
    /// </summary>
    private EntryCell? TotalCell { get; set; }
    private EntryCell? IbanCell { get; set; }

    public DamageCaseCompensationPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // Must be assigned before SetupLayout, because the cells pass ViewModel, its validators
        // and their binding source from it; a null ViewModel would leave the validators null
        // through the ?. access.
        this.ViewModel = serviceProvider.GetRequiredService<DamageCaseCompensationViewModel>();
        // Subscribing is what starts the load command; the subscription is added to
        // SubscriptionDisposables so it is disposed together with the page's other subscriptions.
        this.ViewModel.LoadCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
        this.SetupLayout();
       
        // TotalCell is only set inside SetupLayout, hence the null check. The placeholder is
        // assigned once, not bound, so later changes to TotalCompensationPlaceholder do not reach
        // the input.
        if (TotalCell != null)
        {
            TotalCell.Input.Placeholder = ViewModel.TotalCompensationPlaceholder;
        }
    }
    
    protected void SetupLayout()
    {
        this.Title = TranslationService.Translate("DamageCaseCompensationPageTitle");

        // Numeric keyboard with ReturnType.Next, since the IBAN field follows; the input text is
        // bound to Total with ViewModel as the explicit source, independent of the binding
        // context.
        TotalCell = new EntryCell(ServiceProvider, 
            new EntryCellViewModel(
                ServiceProvider, 
                TranslationService.Translate("DamageCaseCompensationValue"),
                ViewModel,
                ViewModel?.TotalValidator,
                true,
                true),
            true,
            null,
            null,
            Keyboard.Numeric,
            ReturnType.Next,
            null)
        .Bind(EntryCell.InputTextProperty, nameof(DamageCaseCompensationViewModel.Total), source: ViewModel);
        
        // The null keyboard argument leaves the default keyboard for the IBAN. ReturnType.Done
        // marks it as the last input; its text binds to Iban.
        IbanCell = new EntryCell(ServiceProvider, 
            new EntryCellViewModel(
                ServiceProvider, 
                TranslationService.Translate("DamageCaseCompensationIban"),
                ViewModel,
                ViewModel?.IbanValidator,
                true,
                true),
            true,
            null,
            null,
            null,
            ReturnType.Done,
            null)
        .Bind(EntryCell.InputTextProperty, nameof(DamageCaseCompensationViewModel.Iban), source: ViewModel);

        // The star row gives the scroll area all remaining height, and the auto row keeps the
        // sticky button at the bottom while the form scrolls. The button is enabled by
        // IsNextButtonEnabled, runs SaveAndNextPageCommand on tap and shows a loading state while
        // IsSavingBusy is true.
        this.Content = new Grid
        {
            RowDefinitions = Rows.Define(
                Star,
                Auto),
            Children =
            {
                new PostScrollView()
                {
                    Content = new VerticalStackLayout
                    {
                        Spacing = 8,
                        Children =
                        {
                            new Label()
                            {
                                // The heading text comes from TitleWithValue through the binding
                                // context, not from a translation key.
                                Margin = new Thickness(0, 8, 0, 0),
                                Style = LabelAppStyleSheet.TitleLargeLabelStyle,
                            }
                            .Bind(Label.TextProperty, nameof(DamageCaseCompensationViewModel.TitleWithValue)),
                            TotalCell,
                            IbanCell,
                            new VerticalStackLayout
                            {
                                Spacing = 8,
                                Children =
                                {
                                    new Label()
                                    {
                                        // The 16 top margin separates the recipient block from the
                                        // inputs. The whole inner stack, this heading included, is
                                        // hidden when ShowPaymentRecipient is false.
                                        Margin = new Thickness(0, 16, 0, 0),
                                        Text = TranslationService.Translate("DamageCasePaymentRecipientTitle"),
                                        Style = LabelAppStyleSheet.TitleLargeLabelStyle,
                                    },
                                    new Label()
                                    {
                                        Margin = new Thickness(8, 10, 0, 0),
                                    }
                                        .Bind(Label.TextProperty, nameof(DamageCaseCompensationViewModel.Salutation)),
                                    new Label()
                                    {
                                        Margin = new Thickness(8, 0, 0, 10),
                                    }
                                        .Bind(Label.TextProperty, nameof(DamageCaseCompensationViewModel.Name)),
                                    new Label()
                                    {
                                        Margin = new Thickness(8, 6, 0, 0),
                                    }
                                        .Bind(Label.TextProperty, nameof(DamageCaseCompensationViewModel.StreetAndNr)),
                                    new Label()
                                    {
                                        Margin = new Thickness(8, 0, 0, 0),
                                    }
                                        .Bind(Label.TextProperty, nameof(DamageCaseCompensationViewModel.Postcode4AndCity))
                                }
                            }
                                .Bind(VerticalStackLayout.IsVisibleProperty, nameof(DamageCaseCompensationViewModel.ShowPaymentRecipient))
                        },
                        Margin = new Thickness(16, 8, 16, 8)
                    }
                }.Row(0),
                new StickyButtonView
                {
                    Content = new LoadingIndicatorOnButton
                    {
                        Text = TranslationService.Translate("DamageCaseWizardNextPage"),
                        Button = new PrimaryButton(ServiceProvider)
                            .Bind(PrimaryButton.IsEnabledProperty, nameof(ViewModel.IsNextButtonEnabled))
                    }
                    .Bind(LoadingIndicatorOnButton.IsEnabledProperty, nameof(ViewModel.IsNextButtonEnabled))
                    .Bind(LoadingIndicatorOnButton.OnTapCommandProperty, nameof(ViewModel.SaveAndNextPageCommand))
                    .Bind(LoadingIndicatorOnButton.IsLoadingProperty, nameof(ViewModel.IsSavingBusy))
                }.Row(1)
            }
        };
    }
}
