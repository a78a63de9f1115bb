/*
 * Runs the payment step for a parcel order. A reactive command checks the input and lets the
 * subclass save its data. It then updates settings, writes the price, payment type and gateway
 * onto the current order, and branches on the selected payment method. OTHER and TWINT create the
 * order, open a web view and finish when a billing-online message arrives; any other method except
 * NONE expects a handover code straight from order creation. A successful response goes to the
 * subclass through OnPaymentResult, and billing failures show a toast whose retry action restarts
 * the web-view flow.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using Polly.CircuitBreaker;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Business.Services.AVGK.Dto;
using RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;
using RenveRio.Mobile.ViewModel.Controls.Payment;
using RenveRio.Mobile.ViewModel.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using EPaymentMethod = RenveRio.Mobile.ViewModel.Controls.Payment.EPaymentMethod;

namespace RenveRio.Mobile.ViewModel.Pages.MobileCodeService;

public abstract partial class BaseMcsParcelPayingViewModel : BaseMcsPageViewModel
{
    [Reactive] private bool _isInputValid;
    [Reactive] private bool _isPayingBusy;
    [Reactive] private decimal? _taxAmount;
    [Reactive] private PaymentMethodViewModel _paymentMethod;
    [Reactive] private ReactiveCommand<Unit, Unit> _paymentCommand;

    private readonly ILogger<BaseMcsParcelPayingViewModel> _logger;
    
    private readonly ISettingsService SettingsService;
    
    public BaseMcsParcelPayingViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<BaseMcsParcelPayingViewModel>>();
        SettingsService = serviceProvider.GetRequiredService<ISettingsService>();
        
        // The command's task is Payment, and the command is disposed along with the page's other
        // subscriptions.
        PaymentCommand = ReactiveCommand.CreateFromTask(Payment)
            .DisposeWith(SubscriptionDisposables);
        // Exceptions that escape Payment, such as those from SaveData, UpdateSettings or saving
        // the last method, are sent here to HandleExceptionAsync.
        PaymentCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
    }

    protected override Task NavigatedBack()
    {
        // Drops any BillingOnlineMessage registration still pending, so a late billing result no
        // longer reaches this view model after leaving.
        MessengerService.UnregisterAll(this);
        return base.NavigatedBack();
    }

    private async Task Payment()
    {
        // Invalid input returns before the busy flag is set, so nothing is saved or sent.
        if (!IsInputValid) return;
        IsPayingBusy = true;
        try
        {
            // SaveData runs first, so whatever the subclass stores is in place before
            // UpdateSettings receives the current order.
            SaveData();
            
            await McsServiceModel.UpdateSettings(McsServiceModel.CurrentParcelOrder);

            // If there is no payment control or nothing is selected, the result is NONE. NONE
            // matches neither switch case, so no order is created, but NONE is still saved as the
            // last method.
            var selectedPaymentMethod = PaymentMethod?.GetSelectedPaymentMethod() ?? EPaymentMethod.NONE;
            if (McsServiceModel.CurrentParcelOrder is not null)
            {
                // A missing tax amount is sent as a total of 0.
                McsServiceModel.CurrentParcelOrder.TotalPriceIncVat = TaxAmount ?? 0;
                McsServiceModel.CurrentParcelOrder.PaymentType = selectedPaymentMethod.ToAvgkPaymentType();
                McsServiceModel.CurrentParcelOrder.PaymentGateway = PaymentGatewayType.Ipf;
                switch (selectedPaymentMethod)
                {
                    case EPaymentMethod.OTHER or EPaymentMethod.TWINT:
                        await PaymentInitiate();
                        break;
                    case not EPaymentMethod.NONE:
                        await OneClickPayment();
                        break;
                }
            }
            await SettingsService.SetLastSelectedPaymentMethod(selectedPaymentMethod.ToString());
        }
        finally
        {
            // The busy flag is reset even when an exception leaves the method.
            IsPayingBusy = false;
        }
    }

    private async Task PaymentInitiate()
    {
        var paymentSuccessful = false;
        try
        {
            var orderResult = await McsServiceModel.CreateParcelOrder();

            // Success needs both a non-empty payment URL and a non-empty order id; a null result
            // fails the pattern.
            paymentSuccessful = orderResult is { PaymentUrl.Length: > 0, OrderId.Length: > 0 };
            if (paymentSuccessful)
            {
                // register for BillingOnlineResult - navigation is handled after navigating back from async payment
                MessengerService.Unregister<BillingOnlineMessage>(this);
                // Messages for any service other than "avgk" are ignored and the registration
                // stays. An avgk message unregisters first, so its result is handled only once.
                MessengerService.Register<BillingOnlineMessage>(this, async (r, msg) =>
                {
                    if (msg?.Service?.Equals("avgk") == true)
                    {
                        MessengerService.Unregister<BillingOnlineMessage>(this);
                        // After unregistering, states other than Success and Error are ignored.
                        if (EBillingOnlineState.Success.Equals(msg.State))
                        {
                            //success
                            orderResult ??= new OrderResponse();
                            // The handover code comes from the callback's query parameters and is
                            // an empty string if absent.
                            orderResult.HandoverCode = msg.QueryParams?.Get("handoverCode") ?? string.Empty;

                            OnPaymentResult(orderResult);
                        }
                        else if (EBillingOnlineState.Error.Equals(msg.State))
                        {
                            //error
                            Tracker.TrackEvent("error", "payment_error", "decline", "async-payment", "mcs-parcel-payment-error");

                            await HandleBillingError();
                        }
                    }
                });
                // The modal opens only after the handler is registered, so a result sent while the
                // web view is open is caught.
                await OpenModal("webview", new WebViewPageParameters { Url = orderResult.PaymentUrl });
            }
            else
            {
                Tracker.TrackEvent("error", "payment_error", "cancel", "async-payment", "mcs-parcel-payment-error");
                await HandleBillingError();
            }
        }
        catch (IsolatedCircuitException)
        {
            // Circuit is open
        }
        catch (Exception exc)
        {
            _logger.LogError(exc, "Error in Payment");
            // Unlike the handled billing-error path, an exception shows a toast whose button leads
            // to the general error page with that exception.
            var errorMessage = new ToastMessage
            {
                ToastType = ToastType.Error,
                CloseOnBackgroundTap = false,
                CloseTimeSpanSeconds = 10,
                BottomPadding = 55,
                Title = TranslationService.Translate("McsPaymentError"),
                CommandTitle = TranslationService.Translate("McsClose"),
                Command = new Command(_ => NavigateToGeneralError(null, exc))
            };
            await PopupService.DisplayToast(errorMessage);
        }
    }

    private async Task OneClickPayment()
    {
        var paymentSuccessful = false;
        try
        {
            var orderResult = await McsServiceModel.CreateParcelOrder();

            // One-click needs the handover code and order id directly in the creation response.
            paymentSuccessful = orderResult is { HandoverCode.Length: > 0, OrderId.Length: > 0 };
            if (paymentSuccessful && orderResult is not null)
            {
                OnPaymentResult(orderResult);
            }
            else
            {
                Tracker.TrackEvent("error", "payment_error", "cancel", "oneclick-payment", "mcs-parcel-payment-error");
                await HandleBillingError();
            }
        }
        catch (IsolatedCircuitException)
        {
            // Circuit is open
        }
        catch (Exception exc)
        {
            _logger.LogError(exc, "Error in Payment");
            
            // Exceptions here go straight to the general error page with one-click tracking labels
            // instead of a toast.
            NavigateToGeneralError(null, exc, false, "mcs-parcel-payment-oneclick-failed", "mcs-parcel-payment-error");
        }
    }

    private async Task HandleBillingError()
    {
        var errorMessage = new ToastMessage
        {
            ToastType = ToastType.Error,
            CloseOnBackgroundTap = false,
            CloseTimeSpanSeconds = 10,
            BottomPadding = 55,
            Title = TranslationService.Translate("PaymentRetryMessage"),
            CommandTitle = TranslationService.Translate("PaymentRetryAction"),
            Command = new Command(async void (_) =>
            {
                await PopupService.ClosePopup();

                // After the toast closes, waits 2500 ms before retrying. The retry calls
                // PaymentInitiate directly, so it skips the busy flag, SaveData and the
                // payment-method switch, even if the failure came from one-click.
                await Task.Delay(2500);

                await PaymentInitiate();
            })
        };
        await PopupService.DisplayToast(errorMessage);
    }

    /// <summary>
    /// Called at the start of every Payment run that passes validation, before the settings update.
    /// </summary>
    protected abstract void SaveData();

    /// <summary>
    /// Receives a response with an order id. On the web-view path the object is reused and its
    /// HandoverCode is overwritten from the billing message.
    /// </summary>
    protected abstract void OnPaymentResult(OrderResponse response);
}
