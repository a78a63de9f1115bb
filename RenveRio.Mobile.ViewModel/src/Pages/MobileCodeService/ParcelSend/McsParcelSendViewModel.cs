/*
 * Shows a parcel-send code and its details, filled from one of three sources in order: a mailpiece
 * passed in the message, else the first mailpiece fetched by handover code, else the current
 * parcel order held by McsServiceModel. If none of these exists, it logs and navigates to a
 * general error page. Validity comes from the mailpiece's activation end plus a remote-configured
 * list of status names that count as invalid. Every path through Load ends by setting up the
 * barcode.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;
using RenveRio.Mobile.Business.Services.Mcs.Dto;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.ViewModel.Controls;
using Product = RenveRio.Mobile.Business.Services.AVGK.Dto.Product;

namespace RenveRio.Mobile.ViewModel.Pages.MobileCodeService.ParcelSend
{

    public class McsParcelSendViewModel : BaseMcsParcelSendViewModel
    {
        private readonly McsParcelSendMessage _message;
        private readonly ILogger<McsParcelSendViewModel> _logger;
        private readonly IRemoteConfig _remoteConfig;
        /// <summary>
        /// The "G" navigation glyph is kept unless the message says the page cannot be closed, in
        /// which case it is cleared to null.
        /// </summary>
        public McsParcelSendViewModel(IServiceProvider serviceProvider, McsParcelSendMessage message) : base(serviceProvider)
        {
            _logger = serviceProvider.GetRequiredService<ILogger<McsParcelSendViewModel>>();
            _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
            NavigationButtonGlyph = "G";
            _message = message;
            if (!message.CanClose)
            {
                NavigationButtonGlyph = null;
            }
        }

        /// <summary>
        /// SubTexts and IsPickAtHomeOrder are reset first so a repeated load does not keep values
        /// from the previous one.
        /// </summary>
        protected override async Task Load()
        {
            SubTexts.Clear();
            IsPickAtHomeOrder = false;

            IsLabelProvided = true;
            if (_message?.Mailpiece != null)
            {
                await SetupByMailpieceData(_message.Mailpiece);
            }
            else
            {
                IEnumerable<MailpieceData> mailpieces = Enumerable.Empty<MailpieceData>();
                // The inner catch only logs a failing GetMailPieces call and leaves mailpieces
                // empty, so the finally block falls through to the parcel-order fallback instead
                // of stopping.
                try
                {
                    try
                    {
                        mailpieces = await McsServiceModel.GetMailPieces(handoverCode: _message?.HandoverCode);

                    }
                    catch (Exception ex)
                    {
                        _logger.LogError(ex, "Error in GetMailPieces");
                    }
                    
                }
                finally
                {
                    if (mailpieces.Any())
                    {
                        // When several mailpieces come back for the handover code, only the first
                        // one is shown.
                        var mailpieceData = mailpieces.FirstOrDefault();
                        await SetupByMailpieceData(mailpieceData);
                    }
                    else
                    {
                        // Without a mailpiece, the screen is built from the order alone, so
                        // ValidFrom is today and validity is counted from now rather than from an
                        // activation date.
                        if (McsServiceModel.CurrentParcelOrder != null)
                        {
                            IsPickAtHomeOrder = McsServiceModel.CurrentParcelOrder?.PickAtHome != null;
                            HandoverCode = _message?.HandoverCode ?? string.Empty;
                            OrderId = _message?.OrderId ?? string.Empty;
                            // Any missing link in the product chain makes the comparison false, so
                            // the economy title is used.
                            ProductTitle = IdentifierType.PRIORITY.Equals(McsServiceModel.CurrentParcelOrder?.Product?.Identifier?.Type)
                                ? TranslationService.Translate("McsParcelSendProductTitlePriority")
                                : TranslationService.Translate("McsParcelSendProductTitleEconomy");
                            ValidFrom = DateTimeProvider.Now.GetCompactDate() ?? string.Empty;
                            IsPriority = IdentifierType.PRIORITY.Equals(McsServiceModel.CurrentParcelOrder?.Product?.Identifier?.Type);
                            Price = CurrencyStringUtility.GetCurrencyString(McsServiceModel.CurrentParcelOrder?.TotalPriceIncVat, "CHF");
                            // True only if some additional service carries ADD_SIGNATURE; missing
                            // services give false.
                            IsSignature = McsServiceModel.CurrentParcelOrder?.Product?.AdditionalServices?.Any(additionalService => IdentifierType.ADD_SIGNATURE.Equals(additionalService.Identifier?.Type)) ?? false;
                            var now = DateTimeProvider.Now;                        
                            // With McsParcelValidityDays = 30, validTo is the local time now plus
                            // 30 days, so IsValid is true.
                            var validTo = now.AddDays(_remoteConfig.GetAppConfig().McsParcelValidityDays);
                            IsValid = validTo > DateTimeProvider.UtcNow;

                            // A missing product or weight stays null, and a null formats as an
                            // empty string in the description.
                            var weight = McsServiceModel.CurrentParcelOrder?.Product?.MaximumWeight / 1000;
                            var weightString = weight.ToString();
                            // For pick-at-home orders the translation key is built from the parcel
                            // size run through FirstCharToUpper and appended to
                            // "McsPickAtHomeSendProductDescription", so each size needs its own
                            // key.
                            var description = !IsPickAtHomeOrder ?
                                                                string.Format(TranslationService.Translate("McsParcelSendProductDescription"), weightString)
                                                                : string.Format(TranslationService.Translate("McsPickAtHomeSendProductDescription" + McsServiceModel.CurrentParcelOrder?.PickAtHome?.ParcelSize?.ToString().FirstCharToUpper()), weightString);

                            SetupRecipientAndProductDescription(McsServiceModel.CurrentParcelOrder?.RecipientAddress?.ToCompactShort(),
                                                                McsServiceModel.CurrentParcelOrder?.RecipientAddress?.ToCompactString(),
                                                                description);

                            SetupValidTo(validTo);
                            // The arguments can be null because this class's override ignores
                            // them.
                            SetNextActionLabelsBasedOnStatus(null, null);
                        }
                        else
                        {
                            _logger.LogError("No mailpiece found");
                            NavigateToGeneralError(null, null, true, "mcs-parcel-no-mailpiece", "mcs-parcel-send-error", "Load");
                        }

                    }
                }
            }
            // Also reached after navigating to the error page.
            SetupBarcode();
        }

        /// <summary>
        /// Whatever the status or product, the next steps are always the two self-print
        /// instructions.
        /// </summary>
        protected override void SetNextActionLabelsBasedOnStatus(MailpieceData mailpieceData, Business.Services.AVGK.Dto.Product matchingProduct)
        {
            NextStepDescription1 = TranslationService.Translate("McsParcelSendSelfPrintInstructionDescription1");
            NextStepDescription2 = TranslationService.Translate("McsParcelSendSelfPrintInstructionDescription2");
        }

        /// <summary>
        /// A null activation or InactiveFrom makes the comparison false, so the code is invalid.
        /// The compact mailpiece is only fetched when the code is still valid and the configured
        /// list is non-empty. A status name in that list, matched ignoring case, then marks it
        /// invalid.
        /// </summary>
        protected override async Task SetValidityState(MailpieceData mailpieceData)
        {
            var invalidStatus = _remoteConfig.GetAppConfig().McsParcelDalmeNixInvalidStatus;
            IsValid = mailpieceData?.Activation?.InactiveFrom > DateTimeProvider.UtcNow;
            if (IsValid && invalidStatus.Any())
            {
                MailpieceCompact mailpieceCompact = await GetMailpieceCompact();
                if (invalidStatus.Contains(mailpieceCompact?.Status?.Status.ToString(), StringComparer.InvariantCultureIgnoreCase))
                {
                    IsValid = false;
                }
            }
        }

        /// <summary>
        /// Carries the inputs for Load: a non-null Mailpiece takes precedence, and the handover
        /// code is used only to fetch mailpieces when it is absent.
        /// </summary>
        public class McsParcelSendMessage
        {
            public McsParcelSendMessage(MailpieceData mailpiece = null, string? handoverCode = null, string? orderId = null, bool canClose = true)
            {
                Mailpiece = mailpiece;
                HandoverCode = handoverCode;
                OrderId = orderId;
                CanClose = canClose;
            }

            public MailpieceData Mailpiece { get; set; }
            public string? HandoverCode { get; set; }
            public string? OrderId { get; set; }
            /// <summary>
            /// When false, the constructor clears the navigation glyph.
            /// </summary>
            public bool CanClose { get; set; } = true;
        }
    }
}
