/*
 * Builds the deposit payment screen in code and starts its data load. The constructor creates the
 * view model, builds the layout, then starts the load command. The page shows mailpiece and
 * compartment-size values, two warnings bound to `LoginNeeded` and `PaymentNeeded`, and a bottom
 * row that holds either a login button or a payment view. All bindings are named after view model
 * properties, so renaming one of those properties silently breaks its binding here.
 */
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Pages.Base.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.DalmeNix;
using System.Reactive;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Payment;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.DalmeNix;

public class DalmeNixDepositPaymentPage : BaseDalmeNixPage<DalmeNixDepositPaymentViewModel>, IOnRemovePage
{
    /// <summary>
    /// The same service provider goes to the base page and to the view model.
    /// </summary>
    public DalmeNixDepositPaymentPage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // The view model must exist before SetupLayout runs, because the toast hand-over reads it
        // during layout construction.
        ViewModel = new DalmeNixDepositPaymentViewModel(serviceProvider);
        SetupLayout();

        // `Execute` returns an observable; the empty `Subscribe` is what actually starts the load.
        // It runs after `SetupLayout`, so the bound controls already exist when loaded values
        // arrive.
        ViewModel.LoadCommand.Execute().Subscribe();
    }

    private void SetupLayout()
    {
        // Translated once, when the layout is built.
        Title = TranslationService.Translate("DalmeNixDepositPaymentTitle");

        // A transparent strip one unit tall at the bottom of row 1, used only as the anchor handed
        // to the view model. It overlaps the other row 1 controls without hiding them.
        var toastControl = new Border()
        {
            BackgroundColor = AppColors.Transparent,
            HeightRequest = 1,
            VerticalOptions = LayoutOptions.End
        };

        // The constructor assigns `ViewModel` first, so this guard only matters if the layout is
        // built some other way.
        if (ViewModel != null)
        {
            ViewModel.ToastControl = toastControl;
        }

        // Row 0 takes all leftover height and scrolls; row 1 is as tall as its tallest child. The
        // anchor, login button and payment view all share row 1. The button shows when
        // `LoginNeeded` is true, and the inverted converter hides the payment view in that case;
        // when `LoginNeeded` is false, the reverse holds.
        Content = new Grid
        {
            RowDefinitions = Rows.Define(Star, Auto),
            Padding = 16,
            Children =
            {
                new PostScrollView
                {
                    Content = new StackLayout
                    {
                        Children =
                        {
                            new Label() { 
                                // Each translated header is followed by a label bound to its
                                // value. The top margins of 10 and 15 space out the two pairs.
                                Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                                Text = TranslationService.Translate("DalmeNixDepositPaymentMailpiece")
                            }.Margin(0, 10, 0, 0),
                            new Label() { 
                                Style = LabelAppStyleSheet.BodyMediumLabelStyle 
                            }.Bind(Label.TextProperty, nameof(ViewModel.MailpieceLabel)),
                            new Label() { 
                                Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                                Text = TranslationService.Translate("DalmeNixDepositPaymentCompartmentSize") 
                            }.Margin(0, 15, 0, 0),
                            new Label() { 
                                Style = LabelAppStyleSheet.BodyMediumLabelStyle 
                            }.Bind(Label.TextProperty, nameof(ViewModel.CompartmentSizeLabel)),
                            new Separator().Margin(0, 20, 0 ,10),
                            
                            new InfoView()
                            {
                                InfoColor = AppColors.SignalWarning,
                                Title = TranslationService.Translate("DalmeNixDepositLoginTitle"),
                                SubTitle = TranslationService.Translate("DalmeNixDepositLoginMessage")
                            }.Bind(IsVisibleProperty, nameof(ViewModel.LoginNeeded)).Margin(0,0,0,8),
                            new InfoView()
                            {
                                InfoColor = AppColors.SignalWarning,
                                Title = TranslationService.Translate("DalmeNixDepositOpenTaxesTitle"),
                                SubTitle = TranslationService.Translate("DalmeNixDepositOpenTaxesSubtitle")
                            }.Bind(IsVisibleProperty, nameof(ViewModel.PaymentNeeded)).Margin(0,0,0,8)
                        }
                    }
                }.Row(0),
                
                toastControl.Row(1),
                
                new PrimaryButton(ServiceProvider)
                {
                    Text = TranslationService.Translate("DalmeNixDepositLogin")
                }.Row(1).Margin(0, 8).Bind(Button.CommandProperty, nameof(ViewModel.LoginCommand))
                    .Bind(IsVisibleProperty, nameof(ViewModel.LoginNeeded)),
                
                new PaymentView(ServiceProvider)
                {
                    VerticalOptions = LayoutOptions.End
                }.Row(1).Bind(IsVisibleProperty, nameof(ViewModel.LoginNeeded), converter: new InvertedBoolConverter())
                    .Bind(PaymentView.TotalAmountProperty, nameof(ViewModel.TotalAmount))
                    .Bind(PaymentView.PaymentMethodsProperty, nameof(ViewModel.PaymentMethod))
                    .Bind(PaymentView.CommandProperty, nameof(ViewModel.PaymentCommand))
            }
        };
    }
}
