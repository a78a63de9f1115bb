/*
 * Holds the payment method chosen in a bottom sheet, along with the stored credit card details,
 * the wallet balance and the amount to pay. CheckPaymentMethod resets the choice to NONE when the
 * chosen method cannot be used: a card with no number or an expired date, or a wallet holding less
 * than the total. The check runs when the view model is built with a preselected method, and again
 * on every change of TotalAmount. GetSelectedPaymentMethod turns the stored string back into the
 * enum.
 */
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.ViewModel.Abstraction;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using Microsoft.Extensions.DependencyInjection;

namespace RenveRio.Mobile.ViewModel.Controls.Payment;


public partial class PaymentMethodViewModel : ReactiveObject
{

    [Reactive]
    private string? _selectedPaymentMethod;

    [Reactive]
    private string? _creditCardNumber;

    [Reactive]
    private CreditCardBrandType? _creditCardType;

    /// <summary>
    /// MaxValue acts as "no expiry date", so a card without a date never fails the expiry test in
    /// CheckPaymentMethod.
    /// </summary>
    [Reactive]
    private DateTime _creditCardExpiryDate = DateTime.MaxValue;

    [Reactive]
    private decimal? _walletAmount;

    [Reactive]
    private decimal? _totalAmount;

    private readonly IBottomSheetService _bottomSheetService;

    public PaymentMethodViewModel(IServiceProvider serviceProvider)
        : this(serviceProvider, null, null, null, null, null) { }

    public PaymentMethodViewModel(IServiceProvider serviceProvider,
                                  string? selectedPaymentMethod,
                                  string? creditCardNumber,
                                  CreditCardBrandType? creditCardBrandType,
                                  DateTime? creditCardExpiryDate,
                                  decimal? walletAmount)
    {
        _bottomSheetService = serviceProvider.GetRequiredService<IBottomSheetService>();
        // The subscription is made before any property is assigned, so every later change of
        // TotalAmount checks the current selection again.
        this.ObservableForProperty(x => x.TotalAmount).Subscribe(_ => CheckPaymentMethod());
        SelectedPaymentMethod = selectedPaymentMethod;
        CreditCardNumber = creditCardNumber;
        CreditCardType = creditCardBrandType;
        CreditCardExpiryDate = creditCardExpiryDate ?? DateTime.MaxValue;
        WalletAmount = walletAmount;

        // At this point TotalAmount is still null, so the wallet test cannot reset the choice yet.
        // Only the card test has any effect here.
        if (!string.IsNullOrEmpty(selectedPaymentMethod))
        {
            CheckPaymentMethod();
        }
    }

    public async Task Close()
    {
        await _bottomSheetService.CloseBottomSheet();
    }

    /// <summary>
    /// Если карта итд не заполнены, то не даём выбрать этот вариант
    /// </summary>
    private void CheckPaymentMethod()
    {
        if (SelectedPaymentMethod == EPaymentMethod.CREDITCARD.ToString())
        {
            // Dates are compared by day. A card whose expiry date is today already counts as
            // expired.
            if (string.IsNullOrWhiteSpace(CreditCardNumber) || CreditCardExpiryDate.Date <= DateTime.Now.Date)
            {
                SelectedPaymentMethod = EPaymentMethod.NONE.ToString();
            }
        }

        if (SelectedPaymentMethod == EPaymentMethod.WALLET.ToString())
        {
            // This is a lifted nullable comparison, so if either value is null it is false and the
            // wallet choice stays. For example, 50 < 80 resets the choice to NONE.
            if (WalletAmount < TotalAmount)
            {
                SelectedPaymentMethod = EPaymentMethod.NONE.ToString();
            }
        }
    }

    public EPaymentMethod GetSelectedPaymentMethod()
    {
        if (SelectedPaymentMethod != null)
        {
            // Any string that does not parse as an EPaymentMethod falls through to NONE below.
            if (Enum.TryParse<EPaymentMethod>(SelectedPaymentMethod, out var paymentMethod))
            {
                return paymentMethod;
            }
        }

        return EPaymentMethod.NONE;
    }
}
