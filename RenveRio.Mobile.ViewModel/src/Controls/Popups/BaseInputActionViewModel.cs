/*
 * Backs a text-entry dialog with a title, a description, one entry and two buttons, and leaves to
 * a subclass how the dialog is dismissed. Both buttons wrap the current InputValue and the button
 * pressed in an InputActionResponse and pass it to the abstract Close. ValidateMandatory
 * recomputes InputIsValid whenever the text, the mandatory flag or the validator changes, and the
 * primary command can run only while it is true. Every command and subscription goes into
 * SubscriptionDisposables so they are released together.
 */
using System.Reactive;
using System.Threading.Tasks;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.Base;
using System;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using ReactiveUI;
using System.Reactive.Disposables;
using RenveRio.Mobile.ViewModel.Validator;
using System.Reactive.Linq;
using Post.Mobile.CommunityToolkit.Attributes;

namespace RenveRio.Mobile.ViewModel.Controls.Popups
{
    public abstract class BaseInputActionViewModel : BaseViewModel
    {
        /// <summary>
        /// A null placeholder or input becomes an empty string, so the entry and validation never
        /// see null text. Input starts as mandatory; a caller can clear InputMandatory or set
        /// InputValidator afterwards, and the subscription below revalidates.
        /// </summary>
        public BaseInputActionViewModel(IServiceProvider serviceProvider, string actionTitle, string actionDescription, string secondaryButtonTitle, string primaryButtonTitle, string entryPlaceholder = null, string inputValue = null) 
            : base(serviceProvider)
        {
            InputMandatory = true;
            ActionTitle = actionTitle;
            ActionDescription = actionDescription;
            SecondaryButtonTitle = secondaryButtonTitle;
            PrimaryButtonTitle = primaryButtonTitle;
            EntryPlaceholder = entryPlaceholder ?? string.Empty;
            InputValue = inputValue ?? string.Empty;

            // Only the primary command is gated on validity: with mandatory input and an empty
            // entry it stays disabled, while the secondary command stays available.
            var canExecutePrimaryCommand = this.WhenAnyValue(x => x.InputIsValid);

            PrimaryCommand = ReactiveCommand
               .CreateFromTask(PrimaryButtonClicked, canExecutePrimaryCommand) 
               .DisposeWith(SubscriptionDisposables);

            // Failures of the Close task surface on ThrownExceptions; subscribing here hands them
            // to HandleExceptionAsync instead of leaving them to ReactiveUI's default exception
            // handler.
            PrimaryCommand.ThrownExceptions
                .Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);

            SecondaryCommand = ReactiveCommand
               .CreateFromTask(SecondaryButtonClicked)
               .DisposeWith(SubscriptionDisposables);

            SecondaryCommand.ThrownExceptions
                .Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);

            // Validation runs when this command is executed and on every change of the text, the
            // mandatory flag or the validator.
            ValidateCommand = ReactiveCommand
               .Create(ValidateMandatory)
               .DisposeWith(SubscriptionDisposables);

            ValidateCommand.ThrownExceptions
                .Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);

            // WhenAnyValue emits the current values on subscription, so this runs
            // ValidateMandatory once during construction and sets the initial InputIsValid from
            // the values assigned above. It must therefore stay after those assignments.
            this.WhenAnyValue(x => x.InputValue, x => x.InputMandatory, x => x.InputValidator)
                .Subscribe(_ => ValidateMandatory())
                .DisposeWith(SubscriptionDisposables);
        }

        #region Command

        /// <summary>
        /// Both button commands call this with the user's choice; the implementation decides how
        /// the dialog goes away and where the response is delivered.
        /// </summary>
        protected abstract Task Close(InputActionResponse response);

        private async Task PrimaryButtonClicked()
        {
            await Close(new InputActionResponse(InputValue, InputActionResponse.EnumOutputType.Primary));
        }

        private async Task SecondaryButtonClicked()
        {
            await Close(new InputActionResponse(InputValue, InputActionResponse.EnumOutputType.Secondary));
        }

        /// <summary>
        /// Validation has two stages, and the optional validator runs only if the mandatory check
        /// passed. Mandatory with "  " gives false and skips the validator. Mandatory with "abc"
        /// gives true, and the validator may then turn it false. Not mandatory with an empty string
        /// gives true, and the validator still checks the empty string.
        /// </summary>
        private void ValidateMandatory()
        {
            if (InputMandatory)
            {
                InputIsValid = false;

                if (!string.IsNullOrWhiteSpace(InputValue))
                {
                    InputIsValid = true;
                }
            }
            else
            {
                InputIsValid = true;
            }

            if (InputIsValid && InputValidator != null)
            {
                InputIsValid = InputValidator.Validate(InputValue).IsValid;
            }
        }

        #endregion

        #region Properties

        [Reactive] private string _actionTitle;

        [Reactive] private string _actionDescription;

        [Reactive] private string _secondaryButtonTitle;

        [Reactive] private string _primaryButtonTitle;

        [Reactive] private string _entryPlaceholder;

        [Reactive] private string _inputValue;

        /// <summary>
        /// Only ValidateMandatory writes this, and it decides whether PrimaryCommand can execute.
        /// </summary>
        [Reactive] private bool _inputIsValid;

        [Reactive] private bool _inputMandatory;

        [Reactive] private int? _inputMaxLenght;

        /// <summary>
        /// This optional rule is checked after the mandatory test; when it is null, only the
        /// mandatory test applies.
        /// </summary>
        [Reactive] private IValidator _inputValidator;

        [Reactive] private ReactiveCommand<Unit, Unit> _primaryCommand;

        [Reactive] private ReactiveCommand<Unit, Unit> _secondaryCommand;

        public string ActionTitle
        {
            get => _actionTitle;
            set => this.RaiseAndSetIfChanged(ref _actionTitle, value);
        }

        public string ActionDescription
        {
            get => _actionDescription;
            set => this.RaiseAndSetIfChanged(ref _actionDescription, value);
        }

        public string SecondaryButtonTitle
        {
            get => _secondaryButtonTitle;
            set => this.RaiseAndSetIfChanged(ref _secondaryButtonTitle, value);
        }

        public string PrimaryButtonTitle
        {
            get => _primaryButtonTitle;
            set => this.RaiseAndSetIfChanged(ref _primaryButtonTitle, value);
        }

        public string EntryPlaceholder
        {
            get => _entryPlaceholder;
            set => this.RaiseAndSetIfChanged(ref _entryPlaceholder, value);
        }

        public string InputValue
        {
            get => _inputValue;
            set => this.RaiseAndSetIfChanged(ref _inputValue, value);
        }

        public bool InputIsValid
        {
            get => _inputIsValid;
            set => this.RaiseAndSetIfChanged(ref _inputIsValid, value);
        }

        public bool InputMandatory
        {
            get => _inputMandatory;
            set => this.RaiseAndSetIfChanged(ref _inputMandatory, value);
        }

        public int? InputMaxLenght
        {
            get => _inputMaxLenght;
            set => this.RaiseAndSetIfChanged(ref _inputMaxLenght, value);
        }

        public IValidator InputValidator
        {
            get => _inputValidator;
            set => this.RaiseAndSetIfChanged(ref _inputValidator, value);
        }

        public ReactiveCommand<Unit, Unit> PrimaryCommand
        {
            get => _primaryCommand;
            set => this.RaiseAndSetIfChanged(ref _primaryCommand, value);
        }

        public ReactiveCommand<Unit, Unit> SecondaryCommand
        {
            get => _secondaryCommand;
            set => this.RaiseAndSetIfChanged(ref _secondaryCommand, value);
        }

        #endregion
    }
}
