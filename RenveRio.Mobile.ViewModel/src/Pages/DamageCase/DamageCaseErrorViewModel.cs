/*
 * Shows a configurable error or info page in the damage case flow. A caller builds a
 * DamageCaseErrorPageMessage and executes LoadCommand with it. Load then copies the message's
 * texts into bindable properties and wraps its callbacks in PrimaryCommand and SecondaryCommand.
 * Every setter goes through RaiseAndSetIfChanged, so bound views are notified only when a value
 * actually changes. Each command created here is added to SubscriptionDisposables, and its
 * ThrownExceptions are routed to HandleExceptionAsync. SyncDamageCaseEntryMessage is a separate
 * small message type that carries an optional report id.
 */
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.ViewModel.Pages.DamageCase.Base;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace RenveRio.Mobile.ViewModel.Pages.DamageCase {

    public class SyncDamageCaseEntryMessage {

        public Guid? ReportIdToOpen { get; set; }

        /// <summary>
        /// The report id defaults to null, so callers can create the message without naming a
        /// report.
        /// </summary>
        public SyncDamageCaseEntryMessage(Guid? reportIdToOpen = null) {
            ReportIdToOpen = reportIdToOpen;
        }
    }

    public class DamageCaseErrorViewModel : BaseDamageCaseViewModel {

        /// <summary>
        /// The backing fields below are read and written only through the matching public
        /// properties further down, including the assignments made in the constructor and in Load.
        /// </summary>
        [Reactive]
        private string _title;

        [Reactive]
        private string _iconTitle;

        [Reactive]
        private string _iconDescription;

        [Reactive]
        private string _description;

        [Reactive]
        private string _infoTitle;

        [Reactive]
        private string _infoDescription;

        [Reactive]
        private bool _showInfo;

        [Reactive]
        private string _primaryActionTitle;

        [Reactive]
        private string _secondaryActionTitle;

        [Reactive]
        private ReactiveCommand<DamageCaseErrorPageMessage, Unit> _loadCommand;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _primaryCommand;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _secondaryCommand;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _openMailAppCommand;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _openPhoneAppCommand;

        /// <summary>
        /// Builds the commands that do not depend on a message. PrimaryCommand and SecondaryCommand
        /// stay null until LoadCommand has run at least once.
        /// </summary>
        public DamageCaseErrorViewModel(IServiceProvider serviceProvider) : base(serviceProvider) {
            LoadCommand = ReactiveCommand.Create<DamageCaseErrorPageMessage>(Load).DisposeWith(SubscriptionDisposables);
            // Subscribing to ThrownExceptions keeps an exception thrown inside Load from reaching
            // ReactiveUI's default exception handler, which would rethrow it. The exception is
            // handed to HandleExceptionAsync instead.
            LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

            // OpenPhoneApp and OpenMailApp are task-returning members that are not declared in
            // this class. CreateFromTask runs them asynchronously, and their failures are routed
            // the same way as Load's.
            OpenPhoneAppCommand = ReactiveCommand.CreateFromTask(OpenPhoneApp).DisposeWith(SubscriptionDisposables);
            OpenPhoneAppCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

            OpenMailAppCommand = ReactiveCommand.CreateFromTask(OpenMailApp).DisposeWith(SubscriptionDisposables);
            OpenMailAppCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

            NavigationButtonGlyph = null;
        }

        /// <summary>
        /// Runs only through LoadCommand, and the message must not be null because its members are
        /// read immediately. Example: a message with PageType INFO sets ShowInfo to true; a message
        /// with any other page type sets it to false.
        /// </summary>
        private void Load(DamageCaseErrorPageMessage message) {
            ShowInfo = DamageCaseErrorPageType.INFO.Equals(message.PageType);
            Title = message.PageTitle;
            IconTitle = message.ActionTitle;
            Description = message.Description;
            InfoTitle = message.InfoTitle;
            InfoDescription = message.InfoDescription;
            // A new PrimaryCommand is created on every load, so executing it always calls the
            // PrimaryAction of the most recent message. The action runs synchronously, and
            // anything it throws ends up in ThrownExceptions.
            PrimaryCommand = ReactiveCommand.Create(() => {
                message.PrimaryAction();
            }).DisposeWith(SubscriptionDisposables);
            PrimaryCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
            PrimaryActionTitle = message.PrimaryActionText;
            SecondaryActionTitle = message.SecondaryActionText;
            // SecondaryCommand is assigned only when the message carries a secondary action.
            // Otherwise it keeps its current value, which is null on a fresh instance.
            // SecondaryActionTitle, by contrast, is always overwritten above.
            if (message.SecondaryAction != null) {
                SecondaryCommand = ReactiveCommand.Create(() => {
                    message.SecondaryAction();
                }).DisposeWith(SubscriptionDisposables);
                SecondaryCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
            }
        }

        public string Title {
            get => _title;
            set => this.RaiseAndSetIfChanged(ref _title, value);
        }

        public string IconTitle {
            get => _iconTitle;
            set => this.RaiseAndSetIfChanged(ref _iconTitle, value);
        }

        public string IconDescription {
            get => _iconDescription;
            set => this.RaiseAndSetIfChanged(ref _iconDescription, value);
        }

        public string Description {
            get => _description;
            set => this.RaiseAndSetIfChanged(ref _description, value);
        }

        public string InfoTitle {
            get => _infoTitle;
            set => this.RaiseAndSetIfChanged(ref _infoTitle, value);
        }

        public string InfoDescription {
            get => _infoDescription;
            set => this.RaiseAndSetIfChanged(ref _infoDescription, value);
        }

        public bool ShowInfo {
            get => _showInfo;
            set => this.RaiseAndSetIfChanged(ref _showInfo, value);
        }

        public string PrimaryActionTitle {
            get => _primaryActionTitle;
            set => this.RaiseAndSetIfChanged(ref _primaryActionTitle, value);
        }

        public string SecondaryActionTitle {
            get => _secondaryActionTitle;
            set => this.RaiseAndSetIfChanged(ref _secondaryActionTitle, value);
        }

        public ReactiveCommand<DamageCaseErrorPageMessage, Unit> LoadCommand {
            get => _loadCommand;
            set => this.RaiseAndSetIfChanged(ref _loadCommand, value);
        }

        public ReactiveCommand<Unit, Unit> PrimaryCommand {
            get => _primaryCommand;
            set => this.RaiseAndSetIfChanged(ref _primaryCommand, value);
        }

        public ReactiveCommand<Unit, Unit> SecondaryCommand {
            get => _secondaryCommand;
            set => this.RaiseAndSetIfChanged(ref _secondaryCommand, value);
        }

        public ReactiveCommand<Unit, Unit> OpenMailAppCommand {
            get => _openMailAppCommand;
            set => this.RaiseAndSetIfChanged(ref _openMailAppCommand, value);
        }

        public ReactiveCommand<Unit, Unit> OpenPhoneAppCommand {
            get => _openPhoneAppCommand;
            set => this.RaiseAndSetIfChanged(ref _openPhoneAppCommand, value);
        }
    }

    /// <summary>
    /// Plain data holder that Load reads from. GlyphType is stored here but is not read by this
    /// view model.
    /// </summary>
    public class DamageCaseErrorPageMessage {
        public DamageCaseErrorPageType PageType { get; set; }
        public DamageCaseErrorGlyphType GlyphType { get; set; }
        public string PageTitle { get; set; }
        public string ActionTitle { get; set; }
        public Action PrimaryAction { get; set; }
        public string PrimaryActionText { get; set; }
        public Action SecondaryAction { get; set; }
        public string SecondaryActionText { get; set; }
        public string Description { get; set; }
        public string InfoTitle { get; set; }
        public string InfoDescription { get; set; }

        /// <summary>
        /// The page type, glyph type, page title, action title, primary action and its text must be
        /// supplied. The secondary action, its text, the description and both info texts default to
        /// null. The parameters primaryCommandText and secondaryCommandText are stored in
        /// PrimaryActionText and SecondaryActionText.
        /// </summary>
        public DamageCaseErrorPageMessage(
            DamageCaseErrorPageType pageType, 
            DamageCaseErrorGlyphType glyphType, 
            string pageTitle, 
            string actionTitle, 
            Action primaryAction, 
            string primaryCommandText, 
            Action secondaryAction = null, 
            string secondaryCommandText = null, 
            string description = null, 
            string infoTitle = null, 
            string infoDescription = null) {
            PageType = pageType;
            GlyphType = glyphType;
            PageTitle = pageTitle;
            ActionTitle = actionTitle;
            PrimaryAction = primaryAction;
            PrimaryActionText = primaryCommandText;
            SecondaryAction = secondaryAction;
            SecondaryActionText = secondaryCommandText;
            Description = description;
            InfoTitle = infoTitle;
            InfoDescription = infoDescription;
        }
    }
}
