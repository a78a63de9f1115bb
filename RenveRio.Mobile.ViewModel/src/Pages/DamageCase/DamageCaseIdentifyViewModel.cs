/*
 * Runs the first step of the damage-case wizard, where the user picks the delivered item the
 * damage concerns, either from a short list of recent deliveries or by typing a number into a
 * nested custom-input view model. Load fetches and filters the tracking list, or skips it when the
 * navigation message already carries an id, then builds radio options with a trailing "other"
 * entry. Property observers push changes to the selected option, id, owner type and international
 * answer into DamageCaseServiceModel.CurrentPreReport. Each save re-runs Validate, and its
 * IsNextButtonEnabled result gates the next-page command.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Request;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using DynamicData;
using DynamicData.Binding;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.ViewModel.Pages.DamageCase.Base;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.DamageCase
{
    public partial class DamageCaseIdentifyViewModel : BaseDamageCaseViewModel
    {
        /// <summary>
        /// Value of the appended "other" radio option; IsOtherSelected compares against it to
        /// detect manual entry.
        /// </summary>
        private const string OtherOption = "OtherOption";
        /// <summary>
        /// Filtered delivered items from the last load, kept so GetMailpieceType can map the chosen
        /// consignment number back to its type; stays unset when the id came in the message or the
        /// fetch failed.
        /// </summary>
        private IEnumerable<MailpieceCompact> _mailpieces;
        [Reactive] private bool _isLoadedError;
        [Reactive] private bool _isCustomInputAreaVisible;
        [Reactive] private ObservableCollectionExtended<DamageCaseIdentifyRadioButtonOption>? _mailpieceRadioButtonOptions = new ObservableCollectionExtended<DamageCaseIdentifyRadioButtonOption>();
        [Reactive] private bool _withPreDefinedMailpieceId;
        [Reactive] private bool _isNextButtonEnabled;
        [Reactive] private string? _selectedMailpieceRadioButtonOption;
        [Reactive] private string? _selectedMailpieceId;
        [Reactive] private bool _showOwnerType;
        [Reactive] private string? _selectedOwnerTypeRadioButtonOption;
        [Reactive] private bool _showInternationalClassification;
        /// <summary>
        /// Nullable so that "not answered yet" (null) differs from yes or no; Validate requires a
        /// non-null value only while the question is shown.
        /// </summary>
        [Reactive] private bool? _selectedShowInternationalClassificationOption;
        [Reactive] private ReactiveCommand<DamageCaseIdentifyMessage, Unit> _loadCommand;
        [Reactive] private ReactiveCommand<Unit, Unit> _openNextPageCommand;
        [Reactive] private DamageCaseIdentifyCustomInputViewModel? _customInputViewModel;
        private readonly IMailpieceTrackingServiceModel _mailpieceTrackingService;
        private readonly IRemoteConfig _remoteConfig;
        private readonly ILogger<DamageCaseIdentifyViewModel> _logger;

        public DamageCaseIdentifyViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
        {
            _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
            _mailpieceTrackingService = serviceProvider.GetRequiredService<IMailpieceTrackingServiceModel>();
            _logger = serviceProvider.GetRequiredService<ILogger<DamageCaseIdentifyViewModel>>();
            // Each construction starts a fresh pre-report, which SaveDataToModel fills in as the
            // user makes choices.
            DamageCaseServiceModel.CurrentPreReport = new ReportPrerequisiteRequest();
            LoadCommand = ReactiveCommand.CreateFromTask<DamageCaseIdentifyMessage>(Load).DisposeWith(SubscriptionDisposables);
            // Ties the busy flag to the load command, so the page shows progress while Load runs.
            LoadCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy).DisposeWith(SubscriptionDisposables);
            LoadCommand.ThrownExceptions
                .Subscribe(async ex => { await HandleExceptionAsync(ex); })
                .DisposeWith(SubscriptionDisposables);
            // The command can run only while IsNextButtonEnabled is true, and Validate keeps that
            // flag current.
            OpenNextPageCommand = ReactiveCommand.CreateFromTask(OpenNextPage, this.WhenAnyValue(x => x.IsNextButtonEnabled)).DisposeWith(SubscriptionDisposables);
            OpenNextPageCommand.ThrownExceptions
                .Subscribe(async ex => { await HandleExceptionAsync(ex); })
                .DisposeWith(SubscriptionDisposables);
            CustomInputViewModel = serviceProvider.GetRequiredService<DamageCaseIdentifyCustomInputViewModel>();
            // ObservableForProperty skips the current value, so these handlers fire only on later
            // changes, not during construction.
            this.ObservableForProperty(x => x.SelectedMailpieceRadioButtonOption).Subscribe(_ =>
            {
                HandleSelectedMailpieceRadioChanged();
            });
            // Every change to the id, owner type or international answer writes the pre-report and
            // re-validates.
            this.ObservableForProperty(x => x.SelectedMailpieceId).Subscribe(_ =>
            {
                SaveDataToModel();
            });
            this.ObservableForProperty(x => x.SelectedOwnerTypeRadioButtonOption).Subscribe((_) =>
            {
                SaveDataToModel();
            });
            this.ObservableForProperty(x => x.SelectedShowInternationalClassificationOption).Subscribe((_) =>
            {
                SaveDataToModel();
            });

            // Any property change in the nested input model, such as a typed number, re-checks the
            // international question and the next-button state without writing the pre-report.
            _customInputViewModel?.WhenAnyPropertyChanged().Subscribe(_ => { ValueChanged(); })
                .DisposeWith(SubscriptionDisposables);
            NavigationButtonGlyph = "G"; //close
        }
        
        private void ValueChanged()
        {
            HandleInternational();
            Validate();
        }

        private async Task OpenNextPage()
        {
            // Stays in the damage-case flow; the message names the next step.
            await NavigateTo("damage-case", new DamageCasePageMessage("type-of-damage"));
        }

        private async Task Load(DamageCaseIdentifyMessage message)
        {
            // The nested input model gets the same message; its command is started with Subscribe
            // and not awaited.
            _customInputViewModel.LoadCommand.Execute(message)
                .Subscribe()
                .DisposeWith(SubscriptionDisposables);
            // A message carrying an id bypasses the list. An id already stored in the pre-report
            // wins over the message's id, and setting SelectedMailpieceId triggers SaveDataToModel
            // through its observer.
            if (!string.IsNullOrEmpty(message.MailpieceId))
            {
                SelectedMailpieceId = DamageCaseServiceModel.CurrentPreReport?.MailpieceId ?? message.MailpieceId;
                WithPreDefinedMailpieceId = true;
            }

            // Reset before each attempt, so a later successful load clears an earlier error state.
            IsLoadedError = false;
            try
            {
                if (!WithPreDefinedMailpieceId)
                {
                    var responseMailpieces =
                        await _mailpieceTrackingService.GetTrackingListMailpiecesAsync(false,
                            CancellationToken.None);
                    var mailpieces = responseMailpieces?.Mailpieces;
                    // Example with a limit of 30 days and 5 items: an item delivered 12 days ago
                    // qualifies, while one last updated 31 days ago or not yet delivered does not.
                    // At most the first five that pass are kept, in list order.
                    var maximumDaysOfLastUpdate = _remoteConfig.GetAppConfig().DamageCaseMaxConsignmentDays;
                    var takeCount = _remoteConfig.GetAppConfig().DamageCaseLimitedConsignments;
                    _mailpieces = mailpieces?.Where(mailpiece =>
                            (DateTimeOffset.Now - mailpiece.LastUpdateTimestamp).TotalDays <=
                            maximumDaysOfLastUpdate && MailpieceStatus.DELIVERED.Equals(mailpiece?.Status?.Status))
                        ?.Take(takeCount);

                    // The consignment number is both subtitle and Value; Value later becomes
                    // SelectedMailpieceId, and MailPiece carries the tags used for the owner-type
                    // rule.
                    var lastConsignments = _mailpieces?.Select(m => new DamageCaseIdentifyRadioButtonOption
                        {
                            Title = m.SummaryDescription, Subtitle = m.ConsignmentNumber,
                            Value = m.ConsignmentNumber, MailPiece = m
                        })
                        ?? Enumerable.Empty<DamageCaseIdentifyRadioButtonOption>();
                    CreateMailpiecesRadioOptions(lastConsignments);
                    // Called directly because the selection may not have changed, so its observer
                    // would not fire; for example, an empty list leaves "other" in effect.
                    HandleSelectedMailpieceRadioChanged();
                }
                else
                {
                    // With a given id the list stays empty, so IsOtherSelected is true. Validate
                    // then needs valid custom input and a non-empty owner type, which the user
                    // must pick because the selection is set blank.
                    ShowOwnerType = true;
                    IsCustomInputAreaVisible = true;
                    SelectedOwnerTypeRadioButtonOption = string.Empty;
                }
            }
            catch (Exception)
            {
                // A failed fetch falls back to manual entry: clearing the list makes
                // IsOtherSelected true.
                _logger.LogError("Error while trying to fetch Mailpieces in damageCase");
                MailpieceRadioButtonOptions.Clear();
                IsLoadedError = true;
                IsCustomInputAreaVisible = true;
            }
        }

        private void CreateMailpiecesRadioOptions(
            IEnumerable<DamageCaseIdentifyRadioButtonOption> lastMailpiecesRadioOptions)
        {
            // Used to restore an earlier choice when the list is rebuilt.
            var storedMailpieceId = DamageCaseServiceModel.CurrentPreReport?.MailpieceId ?? string.Empty;
            var mailpiecesRadioOptions = lastMailpiecesRadioOptions.ToList();
            // With no matching items the "other" entry isn't added either; the existing options
            // stay, and the input area is shown instead.
            if (mailpiecesRadioOptions.Any())
            {
                MailpieceRadioButtonOptions.Clear();
                MailpieceRadioButtonOptions.AddRange(mailpiecesRadioOptions);
                MailpieceRadioButtonOptions.Add(new DamageCaseIdentifyRadioButtonOption
                {
                    Title = TranslationService.Translate("DamageCaseIdentifyOtherConsignment"),
                    Value = OtherOption, ShowSeparator = false
                });
                // A stored id that matches a listed option selects it, and any other non-blank id
                // selects "other". Setting the property triggers
                // HandleSelectedMailpieceRadioChanged.
                if (!string.IsNullOrWhiteSpace(storedMailpieceId))
                {
                    var options = mailpiecesRadioOptions.Where(option => storedMailpieceId.Equals(option.Value))
                        .ToList();
                    SelectedMailpieceRadioButtonOption = options.FirstOrDefault()?.Value ?? OtherOption;
                }

                IsCustomInputAreaVisible = false;
            }
            else
            {
                IsCustomInputAreaVisible = true;
            }

            // In manual mode the stored id, or an empty string, is pushed into the custom input
            // field so a previously typed number reappears.
            if (IsOtherSelected)
            {
                _customInputViewModel.SetCustomInputCommand.Execute(storedMailpieceId).Subscribe()
                    .DisposeWith(SubscriptionDisposables);
            }
        }

        private void HandleSelectedMailpieceRadioChanged()
        {
            // Manual mode shows the owner-type question preset to recipient. Clearing
            // SelectedMailpieceId makes GetMailPieceId fall back to the typed consignment number.
            if (IsOtherSelected)
            {
                ShowOwnerType = true;
                IsCustomInputAreaVisible = true;
                SelectedOwnerTypeRadioButtonOption = MailpieceOwnerType.RECIPIENT.ToString();
                _customInputViewModel.SaveCustomInputIfValidCommand.Execute(false).Subscribe()
                    .DisposeWith(SubscriptionDisposables);
                SelectedMailpieceId = string.Empty;
                return;
            }

            IsCustomInputAreaVisible = false;
            // A listed item never asks for the owner type; hidden before the changes below validate.
            ShowOwnerType = false;
            // Option values are consignment numbers, so the selected value serves directly as the
            // id.
            SelectedMailpieceId = SelectedMailpieceRadioButtonOption;
            var mailpiece = MailpieceRadioButtonOptions
                .FirstOrDefault(option => option.Value?.Equals(SelectedMailpieceRadioButtonOption) ?? false)?.MailPiece;
            // Tags are checked in order, so CONSUMER wins: an item tagged both CONSUMER and
            // BUSINESS gets SENDER. With neither tag the empty string is harmless, because
            // ShowOwnerType is already false.
            if (mailpiece?.Tags?.Contains(MailpieceTag.CONSUMER) == true)
            {
                SelectedOwnerTypeRadioButtonOption = MailpieceOwnerType.SENDER.ToString();
                return;
            }

            if (mailpiece?.Tags?.Contains(MailpieceTag.BUSINESS) == true)
            {
                SelectedOwnerTypeRadioButtonOption = MailpieceOwnerType.RECIPIENT.ToString();
                return;
            }

            SelectedOwnerTypeRadioButtonOption = string.Empty;
        }

        private void HandleInternational()
        {
            // The question appears only for the sender case with an international id from the
            // custom input; RECIPIENT, or a number that isn't international, hides it.
            bool isSenderSelected = SelectedOwnerTypeRadioButtonOption == MailpieceOwnerType.SENDER.ToString();
            ShowInternationalClassification = isSenderSelected && _customInputViewModel.IsInternationalMailpieceId;
        }

        private string GetMailPieceId()
        {
            // A listed choice wins; in manual mode or without an id, the typed or scanned
            // consignment number is used, or an empty string when there is none.
            if (!IsOtherSelected && !string.IsNullOrEmpty(SelectedMailpieceId))
            {
                return SelectedMailpieceId;
            }

            return _customInputViewModel.ScannerSearchViewInputViewModel.ConsignmentNumber ?? string.Empty;
        }

        /// <summary>
        /// Looks the type up by the consignment number, which SelectedMailpieceId holds as the
        /// option value; null when no loaded item matches or the type has no mapping.
        /// </summary>
        private MailpieceType? GetMailpieceType()
        {
            // Only items from the loaded list match, so manual entry or a preset id yields null.
            var type = _mailpieces?.FirstOrDefault(mailpiece =>
                    mailpiece.ConsignmentNumber?.Equals(SelectedMailpieceId) ?? false)
                ?.Type;
            if (type == null) return null;
            switch (type)
            {
                case MailpieceCompactType.EAN128:
                    return MailpieceType.DELIVERY;
                case MailpieceCompactType.TUTConsignment:
                    return MailpieceType.CONSIGNMENT;
                default:
                    return null;
            }
        }

        private void SaveDataToModel()
        {
            HandleInternational();
            // Recreated if it is null before the fields below are written.
            DamageCaseServiceModel.CurrentPreReport ??= new ReportPrerequisiteRequest();
            DamageCaseServiceModel.CurrentPreReport.MailpieceId = GetMailPieceId();
            DamageCaseServiceModel.CurrentPreReport.MailpieceType = GetMailpieceType();
            DamageCaseServiceModel.CurrentPreReport.IsInternationalDamageReturn =
                SelectedShowInternationalClassificationOption;
            // Enum.TryParse fails on an empty selection, so IsRecipient keeps its previous value
            // until an owner type is chosen.
            if (Enum.TryParse(SelectedOwnerTypeRadioButtonOption, out MailpieceOwnerType ownerType) &&
                DamageCaseServiceModel.CurrentPreReport != null)
            {
                DamageCaseServiceModel.CurrentPreReport.IsRecipient =
                    MailpieceOwnerType.RECIPIENT.Equals(ownerType);
            }

            Validate();
        }

        private void Validate()
        {
            // True when the owner-type question is hidden or answered.
            bool isOwnerTypeSelected =
                ShowOwnerType && !string.IsNullOrEmpty(SelectedOwnerTypeRadioButtonOption) || !ShowOwnerType;
            bool isInternationalClassificationSelected =
                !ShowInternationalClassification ||
                (ShowInternationalClassification && SelectedShowInternationalClassificationOption != null);
            // Manual mode needs valid custom input plus both answers. List mode needs a selected
            // id, and the answers count only while the owner type is shown, which
            // HandleSelectedMailpieceRadioChanged turns off for listed items.
            if (IsOtherSelected)
            {
                IsNextButtonEnabled = _customInputViewModel.IsValid && isOwnerTypeSelected &&
                                      isInternationalClassificationSelected;
            }
            else
            {
                IsNextButtonEnabled = !string.IsNullOrEmpty(SelectedMailpieceId) &&
                                      (!ShowOwnerType ||
                                       (isOwnerTypeSelected && isInternationalClassificationSelected));
            }
        }

        /// <summary>
        /// A null or empty option list counts as "other", so manual entry is the only path when
        /// nothing was loaded.
        /// </summary>
        private bool IsOtherSelected => !(MailpieceRadioButtonOptions?.Any() ?? false) ||
                                        OtherOption.Equals(SelectedMailpieceRadioButtonOption);

        protected override async Task NavigationButtonClicked()
        {
            // Closing discards both in-progress requests before navigating back.
            DamageCaseServiceModel.ClearCurrentPreRequest();
            DamageCaseServiceModel.ClearCurrentRequest();
            await NavigateBack(null, true);
            await Task.CompletedTask;
        }
    }
}
