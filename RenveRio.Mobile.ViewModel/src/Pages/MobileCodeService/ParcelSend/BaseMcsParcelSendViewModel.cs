/*
 * Turns a mailpiece's data into the state shown on a parcel-send screen: order and mailpiece ids,
 * product title, price, validity, a barcode for the handover code, and a list of sub-text lines.
 * Subclasses supply Load, which is expected to feed a MailpieceData into SetupByMailpieceData,
 * plus the validity and next-action rules that the shared setup calls partway through. The
 * constructor builds one ReactiveCommand per user action and disposes each with
 * SubscriptionDisposables. Every command it builds routes its failures to HandleExceptionAsync.
 * Label printing, location search, copying and the consignment lookup each run as separate
 * commands over the same reactive properties.
 */
using System.Reactive;
using System.Reactive.Disposables;
using DynamicData.Binding;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Business.Services.AVGK.Dto;
using RenveRio.Mobile.Business.Services.Mcs.Dto;
using RenveRio.Mobile.Business.Services.Mcs.Dto.Enum;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.Business.Utilities;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details;
using Polly.CircuitBreaker;
using Microsoft.Maui.Controls;
using ReactiveUI;
using Product = RenveRio.Mobile.Business.Services.AVGK.Dto.Product;

namespace RenveRio.Mobile.ViewModel.Pages.MobileCodeService.ParcelSend;

public abstract partial class BaseMcsParcelSendViewModel : BaseMcsPageViewModel
{
    /// <summary>
    /// Raw payment amount kept beside the formatted Price string, so subclasses can use the number
    /// itself; it is null when the mailpiece has no payment.
    /// </summary>
    protected decimal? PriceAmount { get; set; }
    
    private readonly ILogger<BaseMcsParcelSendViewModel> _logger;
    private readonly IMailpieceTrackingServiceModel _mailpieceTrackingServiceModel;
    private readonly ILocationServiceModel _locationServiceModel;
    private readonly IMcsServiceModel _mcsServiceModel;
    private readonly ICodeGeneratorService _qrCodeService;
    private readonly IFileShareService _fileShareService;
    
    [Reactive]
    private ReactiveCommand<Unit, Unit> _loadCommand;
    
    [Reactive]
    private ReactiveCommand<Unit, Unit> _openLocationsCommand;
    
    [Reactive]
    private ReactiveCommand<Unit, Unit> _openLocationsWithCodeCommand;
    
    [Reactive]
    private ReactiveCommand<Unit, Unit> _printLabelCommand;
    
    [Reactive]
    private ReactiveCommand<Unit, Unit> _setBrightnessCommand;
    
    [Reactive]
    private ReactiveCommand<Unit, Unit> _resetBrightnessCommand;
    
    [Reactive]
    private ReactiveCommand<Unit, Unit> _openMyConsignmentsCommand;
    
    [Reactive]
    private ReactiveCommand<Unit, Unit> _copyMailpieceIdCommand;
    
    [Reactive]
    private ReactiveCommand<Unit, Unit> _pickAtHomePrimaryButtonCommand;
    
    [Reactive]
    private ReactiveCommand<Unit, Unit> _closeCommand;
    
    [Reactive]
    private bool _isValid;
    
    [Reactive]
    private bool _isPickAtHomeOrder;

    [Reactive]
    private bool _showCopySuccessIcon;
    
    [Reactive]
    private string _handoverCode;
    
    [Reactive]
    private string _orderId;
    
    [Reactive]
    private string _productTitle;
    
    [Reactive]
    private string _validFrom;
    
    [Reactive]
    private bool _isLabelLoading;
    
    [Reactive]
    private bool _isPriority;
    
    [Reactive]
    private string _mailpieceId;
    
    [Reactive]
    private string _price;
    
    [Reactive]
    private bool _isSignature;

    [Reactive]
    private string _nextStepDescription1;
    
    [Reactive]
    private string _nextStepDescription2;
    
    [Reactive]
    private string _pickAtHomePrimaryButtonText;
    
    [Reactive]
    private bool _isPickAtHomeSelfPrint;
    
    [Reactive]
    private bool _isLoadingMyConsignments;

    [Reactive]
    private bool _isLetPrintDataAvailable;

    [Reactive]
    private ImageSource _barcodeImage;

    [Reactive]
    private bool _isLabelProvided;
    
    /// <summary>
    /// Starts empty and is only appended to by the Setup methods here, so each call adds lines
    /// after those already present.
    /// </summary>
    [Reactive]
    private ObservableCollectionExtended<SubText> _subTexts = [];

    public BaseMcsParcelSendViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<BaseMcsParcelSendViewModel>>();
        _mailpieceTrackingServiceModel = serviceProvider.GetRequiredService<IMailpieceTrackingServiceModel>();
        _locationServiceModel = serviceProvider.GetRequiredService<ILocationServiceModel>();
        _mcsServiceModel = serviceProvider.GetRequiredService<IMcsServiceModel>();
        _qrCodeService = serviceProvider.GetRequiredService<ICodeGeneratorService>();
        _fileShareService = serviceProvider.GetRequiredService<IFileShareService>();
        
        // LoadCommand's IsExecuting feeds IsBusy, so the busy state lasts exactly as long as the
        // subclass's Load task runs.
        LoadCommand = ReactiveCommand.CreateFromTask(Load).DisposeWith(SubscriptionDisposables);
        LoadCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy).DisposeWith(SubscriptionDisposables);
        LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        
        OpenLocationsCommand = ReactiveCommand.CreateFromTask(OpenLocations).DisposeWith(SubscriptionDisposables);
        OpenLocationsCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        
        OpenLocationsWithCodeCommand = ReactiveCommand.CreateFromTask(OpenLocationsWithCode).DisposeWith(SubscriptionDisposables);
        OpenLocationsWithCodeCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        PrintLabelCommand = ReactiveCommand.CreateFromTask(PrintLabel).DisposeWith(SubscriptionDisposables);
        PrintLabelCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        
        SetBrightnessCommand = ReactiveCommand.CreateFromTask(SetBrightness).DisposeWith(SubscriptionDisposables);
        SetBrightnessCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        
        ResetBrightnessCommand = ReactiveCommand.CreateFromTask(ResetBrightness).DisposeWith(SubscriptionDisposables);
        ResetBrightnessCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        
        OpenMyConsignmentsCommand = ReactiveCommand.CreateFromTask(OpenMys).DisposeWith(SubscriptionDisposables);
        OpenMyConsignmentsCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        
        CopyMailpieceIdCommand = ReactiveCommand.CreateFromTask(CopyMailpieceId).DisposeWith(SubscriptionDisposables);
        CopyMailpieceIdCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        
        CloseCommand = ReactiveCommand.CreateFromTask(Close).DisposeWith(SubscriptionDisposables);
        CloseCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
    }

    /// <summary>
    /// Finds the available parcel product whose tax-group and category numbers both equal those of
    /// the mailpiece's configured product; it returns null when none match. Because the comparisons
    /// use null propagation, a missing identifier on both sides compares equal.
    /// </summary>
    protected async Task<Product> GetMatchingProduct(MailpieceData mailpieceData)
    {
        var products = await _mcsServiceModel.GetAvailableParcelProducts();

        return products.FirstOrDefault(product =>
            product.Identifier?.TaxgroupNumber == mailpieceData.Product?.Configuration?.Identifier?.TaxgroupNumber &&
            product.Identifier?.CategoryNumber == mailpieceData.Product?.Configuration?.Identifier?.CategoryNumber);
    }
    
    /// <summary>
    /// Order matters here: HandoverCode must be set before SetupBarcode reads it, and
    /// SetValidityState is awaited before the sub-texts are built, because those read IsValid and
    /// IsPickAtHomeOrder.
    /// </summary>
    protected async Task SetupByMailpieceData(MailpieceData mailpieceData)
    {
        OrderId = mailpieceData.OriginOrderId ?? string.Empty;
        MailpieceId = mailpieceData.MailpieceId;
        // Any identifier type other than Priority, including a missing one, gets the economy
        // title.
        ProductTitle = ProductIdentifierType.Priority.Equals(mailpieceData.Product?.Configuration?.Identifier?.Type) ? TranslationService.Translate("McsParcelSendProductTitlePriority") : TranslationService.Translate("McsParcelSendProductTitleEconomy");
        HandoverCode = mailpieceData.HandoverCode ?? string.Empty;
        ValidFrom = mailpieceData.Activation?.ActiveFrom?.GetCompactDate() ?? string.Empty;
        PriceAmount = mailpieceData.Payment?.Amount;
        Price = CurrencyStringUtility.GetCurrencyString(mailpieceData.Payment?.Amount, mailpieceData.Payment?.Currency.ToString());
        IsPriority = ProductIdentifierType.Priority.Equals(mailpieceData.Product?.Configuration?.Identifier?.Type);
        // True only when some additional service carries the Signature type; a missing product,
        // configuration or service list gives false.
        IsSignature = mailpieceData.Product?.Configuration?.AdditionalServices?.Any(additionalService => (ProductIdentifierType.Signature).Equals(additionalService.Identifier?.Type)) ?? false;
        
        SetupBarcode();
        await SetValidityState(mailpieceData);
        
        var matchingProduct = await GetMatchingProduct(mailpieceData); 
        // Null when no product matched; otherwise, for example, a MaximumWeight of 2000 gives 2,
        // which is formatted into the description text.
        var weightProductDescription = matchingProduct?.MaximumWeight / 1000;
        
        // Pick-at-home orders use a translation key suffixed with the collection size name with
        // its first letter uppercased. If the size chain is null, the whole expression
        // short-circuits and the key has no suffix.
        var productDescription = !IsPickAtHomeOrder
            ? string.Format(TranslationService.Translate("McsParcelSendProductDescription"), weightProductDescription)
            : string.Format(TranslationService.Translate($"McsPickAtHomeSendProductDescription{mailpieceData.CollectionOrder?.PhysicalProperties?.Size.ToString().FirstCharToUpper()}"), weightProductDescription);

        SetupRecipientAndProductDescription(
            mailpieceData.RecipientAddress?.ToCompactShort(),
            mailpieceData.RecipientAddress?.ToCompactString(),
            productDescription
        );

        // Only regular orders get a "valid to" line; pick-at-home orders skip it.
        if (!IsPickAtHomeOrder)
        {
            SetupValidTo(mailpieceData.Activation?.InactiveFrom);
        }
        
        // Receives the matched product, which may be null, so implementations must cope with no
        // match.
        SetNextActionLabelsBasedOnStatus(mailpieceData, matchingProduct);
    }
    
    /// <summary>
    /// Valid codes show the short recipient first and then the product line. Otherwise the product
    /// line comes first, followed by the long recipient under a translated title.
    /// </summary>
    protected void SetupRecipientAndProductDescription(string? recipientShort, string? recipientLong, string productWeightDescription)
    {
        if (IsValid)
        {
            SubTexts.AddRange(new List<SubText>
            {
                new(null, recipientShort),
                new(null, productWeightDescription)
            });
        }
        else
        {
            SubTexts.AddRange(new List<SubText>
            {
                new(null, productWeightDescription),
                new(TranslationService.Translate("McsParcelSendRecipient"), recipientLong),
            });
        }
    }
    
    /// <summary>
    /// A null validTo leaves the placeholder in the translated format string empty, since
    /// string.Format renders a null argument as nothing.
    /// </summary>
    protected void SetupValidTo(DateTime? validTo)
    {
        SubTexts.AddRange(new List<SubText>
        {
            new(null, string.Format(TranslationService.Translate("McsParcelSendValidToTitle"), validTo?.GetHumanizedDate()))
        });
    }
    
    /// <summary>
    /// When the handover code is null or empty, no barcode is generated and BarcodeImage keeps
    /// whatever value it had before.
    /// </summary>
    protected void SetupBarcode()
    {
        IsLetPrintDataAvailable = !string.IsNullOrEmpty(HandoverCode);

        if (IsLetPrintDataAvailable)
        {
            BarcodeImage = _qrCodeService.GetBarcode(HandoverCode);
        }
    }

    /// <summary>
    /// Close and the navigation button both return to the root page.
    /// </summary>
    private async Task Close()
    {
        await NavigateToRoot();
    }

    /// <summary>
    /// Raises screen brightness to full, presumably so the code can be scanned; ResetBrightness
    /// restores the value that was saved.
    /// </summary>
    private async Task SetBrightness()
    {
        await PlatformFeatures.SetBrightness(1.0f, true);
    }
    
    private async Task ResetBrightness()
    {
        await PlatformFeatures.ResetBrightnessToPreviousValue();
    }
    
    /// <summary>
    /// Searches locations using the filter keys that the location service maps to the parcel-return
    /// group.
    /// </summary>
    private async Task OpenLocations()
    {
        var searchPageParameters = new LocationSearchPageParameters
        {
            Filters = _locationServiceModel.FilterKeysForCategory(FilterGroupType.ParcelReturn),
            FilterGroup = FilterGroupType.ParcelReturn
        };
        
        await NavigateTo("location-finder-search", searchPageParameters);
    }

    /// <summary>
    /// Searches with only the fixed "KeyMCS" filter key and sets no FilterGroup.
    /// </summary>
    private async Task OpenLocationsWithCode()
    {
        var searchPageParameters = new LocationSearchPageParameters
        {
            Filters = new List<string>
            {
                "KeyMCS"
            }
        };

        await NavigateTo("location-finder-search", searchPageParameters);
    }
    
    /// <summary>
    /// Fetches the label bytes for OrderId and hands them to the share service as
    /// "&lt;OrderId&gt;.pdf".
    /// </summary>
    protected async Task PrintLabel()
    {
        IsLabelLoading = true;

        try
        {
            var labelData = await McsServiceModel.PrintLabelAsByteArray(OrderId);
            
            // Cleared before sharing, so the loading indicator stops while the share sheet is
            // shown.
            IsLabelLoading = false;
            
            await _fileShareService.ShareFromByteArray(labelData, $"{OrderId}.pdf");
        }
        catch (IsolatedCircuitException)
        {
            
        }
        catch (Exception e)
        {
            IsLabelLoading = false;

            _logger.LogError(e, "Error in PrintLabel");
            
            NavigateToGeneralError(
                null,
                e,
                true,
                "mcs-parcel-print-label-failed",
                "mcs-parcel-print-label-error",
                nameof(PrintLabel)
            );
        }
    }
    
    /// <summary>
    /// Navigates to the shipment details only when the lookup yields a mailpiece with a non-empty
    /// key and id; otherwise the tap does nothing.
    /// </summary>
    private async Task OpenMys()
    {
       var mailpieceCompact = await GetMailpieceCompact();
        
        if (mailpieceCompact != null && !string.IsNullOrEmpty(mailpieceCompact.MailpieceKey) && !string.IsNullOrEmpty(mailpieceCompact.MailpieceId))
        {
            await NavigateTo("mys-shipment-details", new MyConsignmentDetailsMessage
            {
                MailpieceKey = mailpieceCompact.MailpieceKey,
                MailpieceId = mailpieceCompact.MailpieceId
            });
        }
    }

    /// <summary>
    /// Looks up compact mailpieces by MailpieceId and returns one only when exactly one result
    /// comes back. No id, zero or several results, or a failed call all give null.
    /// </summary>
    protected async Task<MailpieceCompact?> GetMailpieceCompact()
    {
        if (!string.IsNullOrWhiteSpace(MailpieceId))
        {
            IsLoadingMyConsignments = true;
            ICollection<MailpieceCompact>? searchedMailpieces = null;

            try
            {
                // Errors are logged and swallowed, so the loading flag below is always reset and
                // callers just see null.
                searchedMailpieces = await _mailpieceTrackingServiceModel.GetCompactMailpiecesByIdAsync(MailpieceId);
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Error in GetMailpieceCompact");
            }

            IsLoadingMyConsignments = false;

            if (searchedMailpieces != null && searchedMailpieces.Count == 1)
            {
                return searchedMailpieces.First();
            }
        }

        return null;
    }

    /// <summary>
    /// A null MailpieceId is copied as an empty string.
    /// </summary>
    private async Task CopyMailpieceId()
    {
        await PlatformFeatures.ClipboardSetTextAsync(MailpieceId ?? string.Empty);
        
        // Runs on the dispatcher so the property changes happen on the UI thread. Each tap
        // schedules its own reset after 4000 ms, so an earlier tap's reset can hide the icon shown
        // by a later one.
        Dispatcher.Dispatch(async () =>
        {
            ShowCopySuccessIcon = true;
            await Task.Delay(4000);
            ShowCopySuccessIcon = false;
        });
    }

    protected override async Task NavigationButtonClicked() => await NavigateToRoot();
    
    /// <summary>
    /// Run by LoadCommand; its exceptions go to HandleExceptionAsync and its running time drives
    /// IsBusy.
    /// </summary>
    protected abstract Task Load();
    
    /// <summary>
    /// Called last in SetupByMailpieceData, after all the sub-texts have been added.
    /// </summary>
    protected abstract void SetNextActionLabelsBasedOnStatus(MailpieceData mailpieceData, Product? matchingProduct);
    
    /// <summary>
    /// Awaited in SetupByMailpieceData after the barcode is set up and before the product lookup
    /// and sub-texts.
    /// </summary>
    protected abstract Task SetValidityState(MailpieceData mailpieceData);
}
