/*
 * Stands in for the DalmeNix terminal backend with in-memory answers, so the mobile app can run
 * pickup, deposit and payment flows without a server. Public simulation flags and counters are set
 * beforehand and change what the overridden calls return, throw or delay. The calls share session
 * and compartment state from the base model: `CreateSession` starts a keep-alive poll,
 * `KeepSessionAlive` counts the simulated queue down, and the open and close calls flip
 * `IsCompartmentedOpened`. Error cases are built as Refit `ApiException`s with a problem+json
 * body, so callers see the same error shape a real 400 response would give. `ResetModel` clears
 * the state, ends the session and sends a finish sync message.
 */
using AsyncAwaitBestPractices;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Request;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Response;
using RenveRio.Mobile.Business.Services.DalmeNix.Model;
using RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request;
using RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Response;
using Refit;
using System.Net;
using System.Reactive;
using System.Reactive.Linq;
using System.Text;
using System.Text.Json;
using ReactiveUI;
using Microsoft.Maui.Storage;

namespace RenveRio.Mobile.Business.Models.DalmeNix
{
    public class MockDalmeNixServiceModel : BaseDalmeNixServiceModel, IDalmeNixServiceModel
    {
        #region fields

        /// <summary>
        /// When set, `GetAvailableCompartmentSizes` returns null instead of the three sizes.
        /// </summary>
        public bool SimulateNoCompartmentsAvailable;
        public int SimulationQueuePosition { get; set; }
        public bool SimulateSessionTimeout { get; set; } = false;
        public bool SimulatePaymentError { get; set; } = false;
        public bool SimulateCompartmentNotOpened { get; set; } = false;
        public bool SimulateCompartmentNotClosed { get; set; } = false;
        public int SimulateCompartmentClosedAfter { get; set; } = 0;
        public bool SimulateCompartmentIsEmpty { get; set; } = false;
        /// <summary>
        /// Holds a 1-based step index (1 to 4) into the list built by `GetMailpieceWithdrawalList`;
        /// that step's item gets a null `CompartmentId`. The default 0 matches no step, so no item
        /// is changed.
        /// </summary>
        public int SimulateWithdrawalError { get; set; } = 0;
        /// <summary>
        /// Same 1-based step matching as `SimulateWithdrawalError`, but it marks the matching item
        /// as not authorized for withdrawal.
        /// </summary>
        public int SimulateWithdrawalNotAuthorized { get; set; } = 0;
        /// <summary>
        /// Milliseconds passed to `Task.Delay` before most mocked calls, to mimic network latency.
        /// </summary>
        public int SimulationDelay { get; set; } = 1000;

        #endregion fields

        public override bool IsMockImplementation { get; } = true;

        public MockDalmeNixServiceModel(IServiceProvider serviceProvider) : base(serviceProvider)
        {
        }

        /// <summary>
        /// Besides the base reset, this puts the simulated queue back at 1, so the next session
        /// starts one poll away from the front.
        /// </summary>
        public override void ClearSessionVariables()
        {
            base.ClearSessionVariables();
            SimulationQueuePosition = 1;
        }

        /// <summary>
        /// Copies the chosen withdrawal into the current-mailpiece fields that later pickup and
        /// payment calls read. A null argument is ignored and the fields stay as they were. The log
        /// shows a 1-based position: with `WithdrawalSuccessCount` 0 and four items it logs
        /// "Current 1/4".
        /// </summary>
        public void SetCurrentMailpieceWithdrawal(MailpieceWithdrawal mailpiece)
        {
            if (mailpiece != null)
            {
                MailpieceId = mailpiece.MailpieceId;
                CompartmentId = mailpiece.CompartmentId;
                AdditionalServices = mailpiece.AdditionalServices;
                TaxAmount = mailpiece.TaxAmount;
                int withdrawalSuccessCountPlusOne = WithdrawalSuccessCount + 1;
                _logger.LogInformation($"Current {withdrawalSuccessCountPlusOne}/{WithdrawalTotalCount}. {MailpieceId}, CompartmentId={CompartmentId}");
            }
        }

        #region mocked callCenter service

        /// <summary>
        /// Ending the mock session only clears the local session state. No remote call is made.
        /// </summary>
        public override async Task DeleteSession()
        {
            ClearSessionVariables();
        }

        public override Task SendConfirmation(EmailConfirmationRequest request)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Only marks the compartment as open, so later `CompartmentIsClosed` polls have a state to
        /// change.
        /// </summary>
        public override async Task OpenSpecificDeposit(string compartmentId, DepositRequest request)
        {
            IsCompartmentedOpened = true;
        }

        public override Task EnforceDeposit(string compartmentId, DepositRequest request)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Puts the whole flow back to its start. When `keepRatingData` is true, `ConfirmationList`
        /// and `AdditionalServices` survive for a later rating step. The order matters: fields are
        /// cleared first, then `DeleteSession` resets the session variables, and only then is the
        /// FINISH sync message sent.
        /// </summary>
        public async Task ResetModel(bool keepRatingData = false)
        {
            NotificationCode = null;
            MailpieceId = null;
            PaymentSuccess = false;
            MailpieceWithdrawalList = null;
            WithdrawalTotalCount = 0;

            if (!keepRatingData)
            {
                ConfirmationList = new List<Confirmation>();
                AdditionalServices = null;
            }

            WithdrawalSuccessCount = 0;
            WithdrawalError = false;
            ResetCurrentMailpieceWithdrawal();
            DepositRequest = null;
            IsCompartmentedOpened = false;
            IsBiggerCompartmentRequested = false;

            await DeleteSession();

            _messenger.Send(new SyncMessage("DalmeNix", SyncMessageOperation.FINISH));
        }

        public override Task RefuseMailpiece(string compartmentId)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Removes the list entry whose id equals the current `MailpieceId`, if there is one, so
        /// the remaining withdrawals can be worked through. The current-mailpiece fields are
        /// cleared in every case, even when nothing matched or the list is null.
        /// </summary>
        public void RemoveCurrentMailpieceWithdrawal()
        {
            if (MailpieceWithdrawalList != null && MailpieceWithdrawalList.MailpieceWithdrawal != null && !string.IsNullOrWhiteSpace(MailpieceId))
            {
                MailpieceWithdrawal current = MailpieceWithdrawalList.MailpieceWithdrawal.FirstOrDefault(m => m.MailpieceId == MailpieceId);
                if (current != null)
                {
                    MailpieceWithdrawalList.MailpieceWithdrawal.Remove(current);
                }
            }

            ResetCurrentMailpieceWithdrawal();
        }

        public void ResetCurrentMailpieceWithdrawal()
        {
            MailpieceId = null;
            CompartmentId = null;
            Signature = null;
            TaxAmount = null;
        }

        public async Task KeepSessionAliveTask()
        {
            await KeepSessionAlive();
        }

        /// <summary>
        /// After the delay the terminal id is always the fixed value, so the non-empty branch sets
        /// `TerminalId` and returns true.
        /// </summary>
        public override async Task<bool> LookupTerminal(string terminalSupplierIdentifier)
        {
            await Task.Delay(SimulationDelay);

            Terminal terminal = new()
            {
                TerminalId = "301473A",
                TerminalSupplierIdentifier = terminalSupplierIdentifier
            };

            if (!string.IsNullOrWhiteSpace(terminal?.TerminalId))
            {
                TerminalId = terminal.TerminalId;
                return true;
            }

            TerminalId = string.Empty;
            return false;
        }

        /// <summary>
        /// The queue position comes from `SimulationQueuePosition`. The Rx interval fires every
        /// `_keepSessionAlivePoll` and runs `KeepAliveCommand`, and its subscription is kept in
        /// `KeepAliveInterval`. For example, a starting position of 3 is reported here, and later
        /// polls report 2, 1, then 0.
        /// </summary>
        public override async Task<Session> CreateSession()
        {
            await Task.Delay(SimulationDelay);

            Session session = new()
            {
                SessionId = Guid.NewGuid(),
                QueuePosition = SimulationQueuePosition
            };

            SessionId = session.SessionId;
            QueuePosition = session.QueuePosition;

            KeepAliveInterval = Observable
                .Interval(_keepSessionAlivePoll)
                .Select(time => Unit.Default)
                .InvokeCommand(this, x => x.KeepAliveCommand);

            return session;
        }

        /// <summary>
        /// With `SimulateSessionTimeout` set, `MockSessionTimeout` throws before any queue change,
        /// so the poll fails the way an expired session would.
        /// </summary>
        public override async Task<Session> KeepSessionAlive()
        {
            if (SimulateSessionTimeout)
            {
                MockSessionTimeout();
            }

            // The queue position is lowered by one per poll and stops at 0. The delay only happens
            // while it is still moving.
            if (SimulationQueuePosition > 0)
            {
                SimulationQueuePosition--;

                await Task.Delay(SimulationDelay);
            }

            Session session = new()
            {
                SessionId = SessionId,
                QueuePosition = SimulationQueuePosition
            };

            SessionId = session.SessionId;
            QueuePosition = session.QueuePosition;

            return session;
        }

        /// <summary>
        /// Reads the bundled `samplesvg.svg` asset. If that fails for any reason, it falls back to
        /// an inline SVG, so callers always get some image bytes.
        /// </summary>
        public override async Task<byte[]> GetIllustration()
        {

            byte[] svg;
            try
            {
                using var stream = await FileSystem.OpenAppPackageFileAsync("samplesvg.svg");
                using var ms = new MemoryStream();
                await stream.CopyToAsync(ms);
                svg = ms.ToArray();
            }
            catch (Exception ex)
            {
                svg = Encoding.UTF8.GetBytes("<svg height=\"100\" width=\"100\" > <circle cx=\"50\" cy =\"50\" r=\"40\" stroke =\"black\" stroke -width=\"3\" fill =\"red\" /></svg>");
            }

            await Task.CompletedTask;
            return svg;
        }

        /// <summary>
        /// The notification code is ignored. Every call builds the same four withdrawals, stores
        /// them in `MailpieceWithdrawalList` and returns them. Each step starts from the same
        /// defaults and the switch then changes them per step.
        /// </summary>
        public override async Task<MailpieceWithdrawalList> GetMailpieceWithdrawalList(string notificationCode)
        {
            MailpieceWithdrawalList withdrawals = new MailpieceWithdrawalList();
            withdrawals.MailpieceWithdrawal = new List<MailpieceWithdrawal>();

            int withdrawalStepIndex = 1;
            while (withdrawalStepIndex <= 4)
            {
                EMailpieceType mailpieceType = EMailpieceType.PARCEL;
                bool signatureRequired = true;
                bool withdrawalAuthorized = true;
                int mailpieceTaxrate = 255;
                List<string> additionalServices = new List<string> { "0203", "0307", "0509" };

                // Step 1 keeps the defaults. Step 2 needs no signature, has a tax of 545 and an
                // empty service list. Step 3 has no service list at all (null) and no tax. Step 4
                // is a letter with no signature and no tax, and `RemoveAt(1)` drops "0307",
                // leaving "0203" and "0509".
                switch(withdrawalStepIndex)
                {
                    case 2:
                        signatureRequired = false;
                        mailpieceTaxrate = 545;
                        additionalServices.Clear();
                        break;
                    case 3:
                        additionalServices = null;
                        mailpieceTaxrate = 0;
                        break;
                    case 4:
                        signatureRequired = false;
                        mailpieceTaxrate = 0;
                        mailpieceType = EMailpieceType.LETTER;
                        additionalServices.RemoveAt(1);
                        break;
                    default:
                        break;
                }

                MailpieceWithdrawal m = new()
                {
                    MailpieceId = "99000000000000000" + withdrawalStepIndex,
                    CompartmentId = withdrawalStepIndex.ToString(),
                    MailpieceType = mailpieceType,
                    SignatureRequired = signatureRequired,
                    WithdrawalDeadline = DateTime.Now.AddDays(7),
                    Sender = $"Sender {withdrawalStepIndex} GmbH",
                    WithdrawalAuthorized = withdrawalAuthorized,
                    AdditionalServices = additionalServices,
                    TaxAmount = mailpieceTaxrate
                };

                if (this.SimulateWithdrawalError == withdrawalStepIndex)
                {
                    m.CompartmentId = null;
                }

                if (this.SimulateWithdrawalNotAuthorized == withdrawalStepIndex)
                {
                    m.WithdrawalAuthorized = false;
                }

                withdrawals.MailpieceWithdrawal.Add(m);

                withdrawalStepIndex++;
            }

            MailpieceWithdrawalList = withdrawals;

            await Task.CompletedTask;
            return withdrawals;
        }

        /// <summary>
        /// With `SimulateCompartmentNotClosed` set, the door is reported open until
        /// `MockClosingCompartment`'s timer clears that flag. After that it is reported closed, and
        /// `Empty` follows `SimulateCompartmentIsEmpty`.
        /// </summary>
        public override async Task<CompartmentClosed> CompartmentIsClosed()
        {
            await Task.Delay(SimulationDelay);

            CompartmentClosed mock;
            if (SimulateCompartmentNotClosed)
            {
                mock = new CompartmentClosed()
                {
                    DoorClosed = false,
                    Empty = true
                };
            }
            else
            {
                mock = new CompartmentClosed()
                {
                    DoorClosed = true,
                    Empty = SimulateCompartmentIsEmpty
                };
            }

            // This sets IsCompartmentedOpened to the inverse of DoorClosed, so a closed door
            // sets the flag to false. A null DoorClosed maps to false.
            IsCompartmentedOpened = mock.DoorClosed == false;

            return mock;
        }

        /// <summary>
        /// When compartments are available, this returns size S outside the accessible zone, plus M
        /// and XL inside it.
        /// </summary>
        public override async Task<CompartmentAvailableList> GetAvailableCompartmentSizes()
        {
            if (!SimulateNoCompartmentsAvailable)
            {
                return new CompartmentAvailableList()
                {
                    CompartmentAvailable = new List<CompartmentAvailable>()
                    {
                        new CompartmentAvailable() { AccessibleZone = false, Size = ECompartmentSize.S },
                        new CompartmentAvailable() { AccessibleZone = true, Size = ECompartmentSize.M },
                        new CompartmentAvailable() { AccessibleZone = true, Size = ECompartmentSize.XL }
                    }
                };
            }

            return null;
        }

        /// <summary>
        /// Pickup only waits and may start the delayed door-close timer. It does not change
        /// `IsCompartmentedOpened`.
        /// </summary>
        public override async Task PickupMailpiece(string compartmentId)
        {
            await Task.Delay(SimulationDelay);

            MockClosingCompartment();
        }

        /// <summary>
        /// Mimics the server's deposit check. It returns "OK"/"NOK" strings for the franking
        /// license and for the white/blacklist.
        /// </summary>
        public override async Task<DepositCheck> CheckDeposit(DepositCheckRequest request)
        {
            bool isDalmeNixPlus = true;
            bool isInWhiteList = true;

            string mailpieceId = request.MailpieceId;
            List<string> additionalServices = request.AdditionalServices ?? new();

            // A mailpiece id that starts with any license prefix from remote config skips all
            // other checks and gets OK for both.
            IReadOnlyList<string> dalmeNixIdentificationAllowedLicences = _remoteConfig.GetAppConfig().DalmeNixIdentificationAllowedLicences;
            if (dalmeNixIdentificationAllowedLicences.Any(lic => mailpieceId.StartsWith(lic)))
            {
                return new()
                {
                    FrankingLicense = "OK",
                    WhiteBlacklist = "OK"
                };
            }

            // By default the franking license is OK only for 18-character ids, and the whitelist
            // is OK only for ids that start with "99".
            isDalmeNixPlus = mailpieceId?.Length == 18;
            isInWhiteList = mailpieceId.StartsWith("99");

            // Any service code other than "0203" or "0509" makes the franking license NOK. For
            // example, ["0203", "0307"] fails here.
            if (additionalServices.Count(code => !code.Equals("0203") && !code.Equals("0509")) > 0)
            {
                isDalmeNixPlus = false;
            }

            // For "99" ids that do not start with "9901" and have exactly one "0203", any other
            // code fails. So ["0203", "0509"] passes the check above but becomes NOK here.
            if (mailpieceId.StartsWith("99") && !mailpieceId.StartsWith("9901"))
            {
                if (additionalServices.Count(code => code.Equals("0203")) == 1)
                {
                    if (additionalServices.Count(code => !code.Equals("0203")) > 0)
                    {
                        isDalmeNixPlus = false;
                    }
                }
            }

            // For "9901" ids, only "0509" is allowed, so even ["0203"] gives NOK.
            if (mailpieceId.StartsWith("9901"))
            {
                if (additionalServices.Count(code => !code.Equals("0509")) > 0)
                {
                    isDalmeNixPlus = false;
                }
            }

            return new()
            {
                FrankingLicense = isDalmeNixPlus ? "OK" : "NOK",
                WhiteBlacklist = isInWhiteList ? "OK" : "NOK"
            };
        }

        /// <summary>
        /// The door-close timer is started before the not-opened check. When
        /// `SimulateCompartmentNotOpened` is set, the exception is thrown and
        /// `IsCompartmentedOpened` and `CompartmentId` stay as they were.
        /// </summary>
        public override async Task<CompartmentDeposit> OpenDeposit(DepositRequest request)
        {
            await Task.Delay(SimulationDelay);

            MockClosingCompartment();

            if (SimulateCompartmentNotOpened)
            {
                throw MockCompartmentNotOpened("1");
            }

            CompartmentDeposit deposit = new()
            {
                CompartmentId = "1",
                TerminalId = TerminalId,
                Coordinates = new Coordinate() { X = 1, Y = 1 }
            };

            IsCompartmentedOpened = true;
            CompartmentId = deposit?.CompartmentId ?? string.Empty;

            return deposit;
        }

        /// <summary>
        /// This reads the stored `DepositRequest` property, not the `request` argument. It moves
        /// the stored size up by one enum value, so a later `CheckBiggerDeposit` sees the larger
        /// size. The new compartment is always "2".
        /// </summary>
        public override async Task<CompartmentDeposit> OpenBiggerDeposit(DepositRequest request)
        {
            await Task.Delay(SimulationDelay);

            MockClosingCompartment();

            DepositRequest depositRequest = DepositRequest;
            depositRequest.Size = depositRequest.Size + 1;

            CompartmentDeposit deposit = new()
            {
                CompartmentId = "2",
                TerminalId = TerminalId,
                Coordinates = new Coordinate() { X = 2, Y = 2 }
            };

            CompartmentId = deposit?.CompartmentId ?? string.Empty;

            return deposit;
        }

        /// <summary>
        /// A bigger compartment is allowed only when a deposit request is stored and its size is at
        /// most L. The open flag is set to true whatever the answer is.
        /// </summary>
        public override async Task<bool> CheckBiggerDeposit()
        {
            await Task.Delay(SimulationDelay);

            CanBiggerCompartmentOpenResponse response = new()
            {
                CanBiggerCompartmentOpen = DepositRequest != null && DepositRequest.Size <= ECompartmentSize.L
            };

            IsCompartmentedOpened = true;

            return response.CanBiggerCompartmentOpen;
        }

        /// <summary>
        /// Returns fixed wallet and card data, with every offered method listed.
        /// </summary>
        public override async Task<PreferredPaymentMethodResponse> GetPreferredPaymentMethod()
        {
            PreferredPaymentMethodResponse mock = new PreferredPaymentMethodResponse()
            {
                Type = EPaymentType.WALLET_OR_ALIAS,
                CreditCard = new CreditCard()
                {
                    Method = EPaymentMethod.VISA,
                    CardNumber = "1234 1234 1234 1234",
                    Enabled = true,
                    ExpiryDate = "1299"
                },
                Wallet = new Wallet()
                {
                    Method = EPaymentMethod.EWALLET,
                    CurrentKlpCreditBalance = 5375
                },
                AllOfferedMethods = new List<EPaymentMethod>()
                {
                    EPaymentMethod.MASTER,
                    EPaymentMethod.VISA,
                    EPaymentMethod.EFINANCE,
                    EPaymentMethod.EWALLET,
                    EPaymentMethod.TWINT
                }
            };

            return mock;
        }

        public override async Task<AccountBalanceResponse> GetSaldo()
        {
            AccountBalanceResponse mock = new AccountBalanceResponse()
            {
                CurrentKlpCreditBalance = 1235
            };

            return mock;
        }

        /// <summary>
        /// The response echoes the withdrawal's compartment id, or "1" if there is none, and may
        /// start the door-close timer.
        /// </summary>
        public override async Task<BillingOnlinePaymentUrlResponse> InitiatePayment(PaymentInitiatorRequest request)
        {
            MockClosingCompartment();

            BillingOnlinePaymentUrlResponse mock = new BillingOnlinePaymentUrlResponse()
            {
                BillingonlineUrl = "https://billing.online.example",
                Location = "/test",
                CompartmentId = request?.WithdrawalRequest?.CompartmentId ?? "1"
            };

            return mock;
        }

        /// <summary>
        /// With `SimulatePaymentError` set, null is returned at once, with no delay and no
        /// compartment handling. Otherwise this behaves like `OpenDeposit`: delay, close timer,
        /// optional not-opened exception, then the echoed compartment id.
        /// </summary>
        public override async Task<OneClickPaymentResponse> OneClickPayment(OneClickPaymentRequest request)
        {
            if (SimulatePaymentError)
            {
                return null;
            }

            await Task.Delay(SimulationDelay);

            MockClosingCompartment();

            if (SimulateCompartmentNotOpened)
            {
                throw MockCompartmentNotOpened(request?.WithdrawalRequest?.CompartmentId ?? "1");
            }

            OneClickPaymentResponse mock = new OneClickPaymentResponse()
            {
                CompartmentId = request?.WithdrawalRequest?.CompartmentId ?? "1"
            };

            return mock;
        }

        /// <summary>
        /// The tariff is also stored in the `Tariff` property, so later steps can read it without
        /// another call.
        /// </summary>
        public override async Task<Tariff> GetTariff(DepositRequest request)
        {
            Tariff = new Tariff()
            {
                CompartmentSize = ECompartmentSize.L,
                TariffAmount = 455,
                MailpieceId = request.MailpieceId
            };

            return Tariff;
        }

        #endregion mocked callCenter service

        #region internal mock methods

        /// <summary>
        /// Builds a 400 response with a SESSION_NOT_ACTIVE problem body and turns it into an
        /// `ApiException`, waiting synchronously with `.Result`. The method throws that exception
        /// itself instead of returning it, so the call in `KeepSessionAlive` ends that poll.
        /// </summary>
        private ApiException MockSessionTimeout()
        {
            var problem = new ProblemDetails()
            {
                Type = EClientErrorType.SESSION_NOT_ACTIVE.ToString(),
                Title = "Session is not active",
                Detail = $"The given sessionId={SessionId} is not active!"
            };

            var json = JsonSerializer.Serialize(problem, typeof(ProblemDetails));

            var refitSettings = new RefitSettings();
            var apiException = ApiException.Create(
                null,
                null,
                new HttpResponseMessage(HttpStatusCode.BadRequest)
                {
                    Content = new StringContent(json, Encoding.UTF8, "application/problem+json")
                },
                refitSettings).Result;

            throw apiException;
        }

        /// <summary>
        /// Builds the same kind of 400 problem+json `ApiException` with COMPARTMENT_OPEN_FAILED for
        /// the given compartment. Unlike the timeout helper, it returns the exception and the
        /// callers throw it.
        /// </summary>
        private ApiException MockCompartmentNotOpened(string compartmentId)
        {
            var problem = new ProblemDetails()
            {
                Type = EClientErrorType.COMPARTMENT_OPEN_FAILED.ToString(),
                Title = "Open Compartment failed",
                Detail = $"Could not open Compartment {compartmentId}!"
            };

            var json = JsonSerializer.Serialize(problem, typeof(ProblemDetails));

            var refitSettings = new RefitSettings();
            var apiException = ApiException.Create(
                null,
                null,
                new HttpResponseMessage(HttpStatusCode.BadRequest)
                {
                    Content = new StringContent(json, Encoding.UTF8, "application/problem+json")
                },
                refitSettings).Result;

            return apiException;
        }

        /// <summary>
        /// Only runs when the door is simulated as stuck and a delay in seconds is set. For
        /// example, `SimulateCompartmentClosedAfter` = 5 gives a 5000 ms timer. When it fires, it
        /// clears `SimulateCompartmentNotClosed`, then stops and disposes itself, so later
        /// `CompartmentIsClosed` calls report a closed door. The handler runs on a timer thread.
        /// </summary>
        private void MockClosingCompartment()
        {
            if (SimulateCompartmentNotClosed && SimulateCompartmentClosedAfter > 0)
            {
                System.Timers.Timer timer = new System.Timers.Timer(1000 * SimulateCompartmentClosedAfter);
                timer.Elapsed += delegate (System.Object sender, System.Timers.ElapsedEventArgs e)
                {
                    SimulateCompartmentNotClosed = false;
                    ((System.Timers.Timer)sender).Stop();
                    ((System.Timers.Timer)sender).Dispose();
                };
                timer.Enabled = true;
                timer.Start();
            }
        }

        #endregion internal mock methods
    }
}
