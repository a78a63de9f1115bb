/*
 * Shows the details of one sent letter. Load takes the mailpiece from the incoming message, or
 * looks it up by its id, matches it against the available letter products, fills the reactive
 * display properties, and splits the franking code into three lines of four characters. Load,
 * Close and Reorder are reactive commands, and any exception they raise goes to
 * HandleExceptionAsync. Failed lookups send the user to the general error page instead of
 * throwing, while circuit-breaker isolation is ignored. Close and the header navigation button
 * both return to the root page; Reorder opens stamp entry.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Exceptions;
using RenveRio.Mobile.Business.Services.Mcs.Dto;
using RenveRio.Mobile.Business.Services.Mcs.Dto.Enum;
using RenveRio.Mobile.Business.Services.WebStamp.Dto;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Devices;
using Polly.CircuitBreaker;
using CommunityToolkit.Mvvm.ComponentModel;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Utilities;
using ReactiveUI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using Product = RenveRio.Mobile.Business.Services.WebStamp.Dto.Product;

namespace RenveRio.Mobile.ViewModel.Pages.MobileCodeService;

public partial class McsLetterSendViewModel : BaseMcsPageViewModel
{
    /// <summary>
    /// The logger
    /// </summary>
    private readonly ILogger<McsLetterSendViewModel> _logger;

    [Reactive] private string _orderId;
    [Reactive] private string _validFrom;
    [Reactive] private string _validTo;
    [Reactive] private string _orderTitle;
    [Reactive] private string _orderSubTitle;
    [Reactive] private string _price;
    /// <summary>
    /// FrankingCode holds the raw mailpiece id; the three line properties hold its 12 non-space
    /// characters in groups of four.
    /// </summary>
    [Reactive] private string _frankingCode;
    [Reactive] private string _frankingCodeLine1;
    [Reactive] private string _frankingCodeLine2;
    [Reactive] private string _frankingCodeLine3;
    [Reactive] private double _frankingCharacterSpacing;
    [Reactive] private bool _isLoadingBusy;
    [Reactive] private bool _isValid;
    [Reactive] private bool _showClose = true;

    [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _closeCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _reorderCommand;

    /// <summary>
    /// Supplies either a ready mailpiece or its id, and the CanClose flag checked in the
    /// constructor.
    /// </summary>
    private McsMessage _message;
    /// <summary>
    /// Stays null if the product lookup fails on the first load, so no product matches and the
    /// translation keys below get empty suffixes.
    /// </summary>
    private IList<Product> _webStampProducts;

    /// <summary>
    /// Initializes a new instance of the <see cref="McsLetterSendViewModel"/> class.
    /// </summary>
    /// <param name="serviceProvider">The service provider.</param>
    public McsLetterSendViewModel(IServiceProvider serviceProvider, McsMessage message) :
        base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<McsLetterSendViewModel>>();

        LoadCommand = ReactiveCommand.CreateFromTask(Load).DisposeWith(SubscriptionDisposables);
        // IsBusy follows the command's running state, while IsLoadingBusy is set by Load itself.
        LoadCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy, initialValue: false).DisposeWith(SubscriptionDisposables);
        // Exceptions from Load arrive here, including the InvalidOperationException that
        // SplitFrankingCode throws for a code that is not 12 characters long.
        LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex, null)).DisposeWith(SubscriptionDisposables);

        CloseCommand = ReactiveCommand.CreateFromTask(Close).DisposeWith(SubscriptionDisposables);
        CloseCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex, null)).DisposeWith(SubscriptionDisposables);

        ReorderCommand = ReactiveCommand.CreateFromTask(Reorder).DisposeWith(SubscriptionDisposables);
        ReorderCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex, null)).DisposeWith(SubscriptionDisposables);

        _message = message;

        // Only an explicit false hides the close button and clears the header navigation glyph.
        if (message.CanClose == false)
        {
            ShowClose = false;
            NavigationButtonGlyph = null;
        }
    }

    /// <summary>
    /// This event is fired when the user presses the back button in the basic header
    /// </summary>
    protected override async Task NavigationButtonClicked()
    {
        await NavigateToRoot();
    }

    private async Task Load()
    {
        IsLoadingBusy = true;

        var mailpiece = _message?.Mailpiece;

        // The id lookup runs only when the message carries no mailpiece and has a non-blank id.
        if (mailpiece == null && string.IsNullOrWhiteSpace(_message?.MailpieceId) == false)
        {
            mailpiece = await GetMailPiece(_message.MailpieceId);
        }

        if (mailpiece != null)
        {
            try
            {
                // If the circuit is isolated, the exception is swallowed and loading continues
                // with whatever products were loaded before.
                _webStampProducts = await McsServiceModel.GetAvailableLetterProducts();
            }
            catch (IsolatedCircuitException) { }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error in GetAvailableLetterProducts");
                // This navigation is not awaited, so Load goes on to fill the fields even after an
                // error.
                NavigateToGeneralError(exception: ex, label: "mcs-letter-no-available-products", view: "mcs-letter-send-error", caller: nameof(Load));
            }

            // The product is matched by product number, and every step is null-conditional, so an
            // unknown product gives null rather than an error.
            var letterProduct = _webStampProducts?.FirstOrDefault(p => p.ProductNumber == mailpiece.Product?.ProductNumber);

            OrderId = mailpiece.OriginOrderId;
            // A product type "X" gives the key "McsLetterDeliveryXTitle"; a missing product gives
            // "McsLetterDeliveryTitle".
            OrderTitle = TranslationService.Translate($"McsLetterDelivery{letterProduct?.Identifier?.Type}Title");
            OrderSubTitle = TranslationService.Translate($"McsLetterSendProductDescription{letterProduct?.MaximumDinSize}");
            ValidFrom = mailpiece.Activation?.ActiveFrom?.GetCompactDate();
            ValidTo = mailpiece.Activation?.InactiveFrom?.GetHumanizedDate();
            // A missing end date falls back to the current time, and since now is not greater than
            // now, such a mailpiece counts as not valid.
            IsValid = (mailpiece.Activation?.InactiveFrom ?? DateTimeProvider.UtcNow) > DateTimeProvider.UtcNow;
            Price = CurrencyStringUtility.GetCurrencyString(mailpiece.Payment?.Amount, mailpiece.Payment?.Currency?.ToString());
            FrankingCode = mailpiece.MailpieceId;
            SplitFrankingCode();
        }
        else
        {
            _logger.LogError("No mailpiece found");
            // Reached when the message had neither a mailpiece nor a usable id, or when the id
            // lookup did not return exactly one result.
            NavigateToGeneralError(exception: null, label: "mcs-letter-no-mailpiece", view: "mcs-letter-send-error", caller: nameof(Load));
        }

        IsLoadingBusy = false;
    }

    private async Task<MailpieceData> GetMailPiece(string mailpieceId)
    {
        IEnumerable<MailpieceData> mailpieces = null;
        MailpieceData mailpiece = null;

        try
        {
            mailpieces = await McsServiceModel.GetMailPieces(cancellationToken:default,
                mailpieceId: mailpieceId);
        }
        catch (IsolatedCircuitException) { }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error in GetMailPieces");
            NavigateToGeneralError(exception: ex, label: "mcs-letter-get-mailpieces-failed", view: "mcs-letter-send-error", caller: nameof(GetMailPiece));
        }

        // Exactly one match is accepted; zero or several matches return null, which makes Load
        // show the no-mailpiece error.
        if (mailpieces?.Count() is 1)
        {
            mailpiece = mailpieces.FirstOrDefault();
        }

        return mailpiece;
    }

    private void SplitFrankingCode()
    {
        // Spaces are removed before the length check, so "ABCD EFGH IJKL" gives 12 characters.
        var characters = FrankingCode?.Replace(" ", "").ToCharArray();

        if (characters?.Length is not 12)
        {
            throw new InvalidOperationException("Invalid FrankingCode " + FrankingCode);
        }

        // For "ABCDEFGHIJKL" the three lines are "ABCD", "EFGH" and "IJKL".
        FrankingCodeLine1 = $"{characters[0]}{characters[1]}{characters[2]}{characters[3]}";
        FrankingCodeLine2 = $"{characters[4]}{characters[5]}{characters[6]}{characters[7]}";
        FrankingCodeLine3 = $"{characters[8]}{characters[9]}{characters[10]}{characters[11]}";

        if (FrankingCode.Replace(" ", "").Equals(FrankingCodeLine1 + FrankingCodeLine2 + FrankingCodeLine3) is false)
        {
            _logger.LogError($"Error in SplitFrankingCode, Invalid FrankingCode {FrankingCode} / {FrankingCodeLine1}{FrankingCodeLine2}{FrankingCodeLine3}");
            NavigateToGeneralError(exception: null, label: "mcs-letter-invalid-franking-code", view: "mcs-letter-send-error", caller: nameof(SplitFrankingCode));
        }

        // Letter spacing for the franking code is 8 on iOS and 4 on every other platform.
        FrankingCharacterSpacing = DeviceInfo.Platform == DevicePlatform.iOS ? 8 : 4;

    }

    private async Task Close()
    {
        await NavigateToRoot();
    }

    private async Task Reorder()
    {
        // Opens the mobile code service flow at its stamp entry step so the user can order again.
        await NavigateTo("mcs", new McsPageMessage("stamp-entry"));
    }
}
