/*
 * Backs a consignment details section for one billing item. The constructor copies the item's
 * status, texts, formatted amount, payment methods and documents into reactive properties, then
 * sets up three commands. PayCommand fetches payment information for the mailpiece key and opens
 * its URL in an authenticated web page. OpenBillingCommand downloads a document as PDF bytes and
 * passes them to the file share service, and RefreshDataCommand reapplies a new billing item. Each
 * command's thrown exceptions go to HandleExceptionAsync, and every command and subscription is
 * disposed with SubscriptionDisposables.
 */
using System.Reactive;
using System.Reactive.Disposables;
using Microsoft.Extensions.DependencyInjection;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.Base;
using Refit;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details;

/// <summary>
/// Settable holder for a subheader's visibility, white-design flag, title and subtitle.
/// </summary>
public class SubheaderStyle
{
    public bool IsVisible { get; set; }

    public bool UseWhiteDesign { get; set; }

    public string? Title { get; set; }

    public string? Subtitle { get; set; }
}

public partial class MyConsignmentDetailsCustomsSmartViewModel : BaseViewModel
{
    private readonly IMailpieceTrackingServiceModel MailpieceTrackingServiceModel;
    private readonly IMailpieceOrderServiceModel MailpieceOrderServiceModel;
    
    private readonly IFileShareService FileShareService;

    /// <summary>
    /// The code reads and writes these fields through their generated PascalCase properties, such
    /// as IsCustomSmartVisible and MailpieceKey.
    /// </summary>
    [Reactive]
    private bool _isCustomSmartVisible;

    [Reactive]
    private string _mailpieceKey;

    [Reactive]
    private string _title;

    [Reactive]
    private string _subtitle;

    [Reactive]
    private string _totalPrice;

    [Reactive]
    private string _paymentMethods;

    [Reactive]
    private IEnumerable<Document> _documents;

    [Reactive]
    private ReactiveCommand<Unit,Unit> _payCommand;

    [Reactive]
    private ReactiveCommand<Document, Unit> _openBillingCommand;
    
    [Reactive]
    private ReactiveCommand<BillingItem, Unit> _refreshDataCommand;

    public MyConsignmentDetailsCustomsSmartViewModel(IServiceProvider serviceProvider, string mailpieceKey, BillingItem billingItem, Dictionary<string, object>? additionalAnalyticsData = null) : base(serviceProvider, additionalAnalyticsData)
    {
        MailpieceTrackingServiceModel = serviceProvider.GetRequiredService<IMailpieceTrackingServiceModel>();
        MailpieceOrderServiceModel = serviceProvider.GetRequiredService<IMailpieceOrderServiceModel>();
        
        FileShareService = serviceProvider.GetRequiredService<IFileShareService>();

        // UpdateData does not read MailpieceKey, so running it before the key is assigned is
        // harmless.
        UpdateData(billingItem);
       
        MailpieceKey = mailpieceKey;
        
        // OpenCallToAction handles circuit and API errors itself, so only other failures reach
        // ThrownExceptions below.
        PayCommand = ReactiveCommand.CreateFromTask(OpenCallToAction).DisposeWith(SubscriptionDisposables);

        // IsBusy follows only the payment command; downloads and refreshes never set it.
        PayCommand
            .IsExecuting
            .ToProperty(this, x => x.IsBusy, out _isBusy)
            .DisposeWith(SubscriptionDisposables);

        PayCommand
            .ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        OpenBillingCommand = ReactiveCommand.CreateFromTask<Document>(async (document) =>
        {
            await OpenBilling(document);
        }).DisposeWith(SubscriptionDisposables);
        
        OpenBillingCommand
            .ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        
        // Runs synchronously; passing null clears every text field, empties Documents and hides
        // the pay section.
        RefreshDataCommand = ReactiveCommand.Create<BillingItem>(UpdateData)
            .DisposeWith(SubscriptionDisposables);
        
        RefreshDataCommand
            .ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        
    }

    private void UpdateData(BillingItem billingItem)
    {
        // A null item gives a null status, which matches neither pattern, so the pay section is
        // hidden.
        IsCustomSmartVisible = billingItem?.Status is BillingItemStatus.OPEN or BillingItemStatus.UNPAID;
        Title = billingItem?.Title ?? string.Empty;
        Subtitle = billingItem?.Subtitle ?? string.Empty;
        // The amount is formatted with its currency only when it has a value; a missing Amount
        // object or an empty amount yields an empty string.
        TotalPrice = billingItem?.Amount?.Amount.HasValue == true
            ? CurrencyStringUtility.GetCurrencyString((double?)billingItem?.Amount?.Amount, billingItem?.Amount?.Currency)
            : string.Empty;
        PaymentMethods = billingItem?.PaymentMethods ?? string.Empty;
        Documents = billingItem?.Documents ?? Enumerable.Empty<Document>();
        
        // TryAdd keeps an existing key, so repeated refreshes neither duplicate nor overwrite the
        // entry, and the entry stays even if the item is later no longer payable.
        if(IsCustomSmartVisible)
            AdditionalAnalyticsData?.TryAdd("on_page_buttons", "payment_available");
    }

    private async Task OpenCallToAction()
    {
        // An isolated Polly circuit is ignored silently, an ApiException is tracked and shown as a
        // billing error alert, and any other exception propagates to PayCommand.
        try
        {
            // The click is tracked before the request, so it is recorded even when fetching fails.
            Tracker.TrackPrimaryButtonClick("initiate_payment", TranslationService.Translate("MyConsignmentsCustomsSmartPayNowButton"), "mys-shipment-details", null);
            
            var orderPaymentInformation = await MailpieceOrderServiceModel.GetOrderPaymentInformation(MailpieceKey);
            
            Tracker.TrackView("MYSBillingOnline");
            
            // A null payment result passes a null URL on to the navigation.
            await NavigateToWebAuthenticated(orderPaymentInformation?.Url, TranslationService.Translate("MyConsignmentsCustomsSmartPayNowPageTitle"));
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
        }
        catch (ApiException apiException)
        {
            Tracker.TrackException(apiException);
            await DialogService.DisplayAlert(TranslationService.Translate("Error"),
                TranslationService.Translate("MyConsignmentsCustomsSmartErrorBillingOnlineDescription"),
                TranslationService.Translate("Ok"));
        }
    }

    private async Task OpenBilling(Document document)
    {
        // An isolated circuit is ignored silently; any other exception is tracked and shown as the
        // same download error alert used for a null result.
        try
        {
            // A null document sends an empty document id and names the shared file "file.pdf"; a
            // description such as "Invoice" gives "Invoice.pdf".
            var byteArray = await MailpieceTrackingServiceModel.DownloadMailpiecePDFDocumentAsync(document?.DocumentId ?? string.Empty, MailpieceKey);
            if(byteArray is not null)
                await FileShareService.ShareFromByteArray(byteArray, (document?.Description ?? "file") + ".pdf");
            else
                await DisplayErrorAlert();
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
        }
        catch (Exception exception)
        {
            Tracker.TrackException(exception);
            await DisplayErrorAlert();
        }
    }

    /// <summary>
    /// Shared by the null-download path and the exception path of OpenBilling.
    /// </summary>
    private async Task DisplayErrorAlert()
    {
        await DialogService.DisplayAlert(TranslationService.Translate("MyConsignmentsCustomsSmartErrorDownloadingFileTitle"),
            TranslationService.Translate("MyConsignmentsCustomsSmartErrorDownloadingFileDescription"),
            TranslationService.Translate("Ok"));
    }
}
