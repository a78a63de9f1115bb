/*
 * Pairs an optional order with an optional payment basket view model; both default to null and
 * stay settable.
 */
using RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;
using RenveRio.Mobile.ViewModel.Controls.Payment;

namespace RenveRio.Mobile.ViewModel.Navigation.Messages;

public class PickAtHomeMessage
{
    public Order Order { get; set; }
    public PaymentBasketViewModel PaymentBasket { get; set; }

    public PickAtHomeMessage(Order order = null, PaymentBasketViewModel paymentBasket = null)
    {
        Order = order;
        PaymentBasket = paymentBasket;
    }
}
