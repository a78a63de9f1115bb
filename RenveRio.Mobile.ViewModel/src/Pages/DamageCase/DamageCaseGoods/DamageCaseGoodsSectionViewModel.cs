/*
 * Edits one goods entry of a damage case. A GoodsResponse assigned to CurrentGoods is copied into
 * bindable fields: value text, currency picker, description and the no-goods flag. On save, those
 * fields are written back into CurrentGoods and sent to the damage case service. A WhenAnyValue
 * subscription refreshes the fields whenever CurrentGoods is replaced, and LoadCommand copies them
 * again on demand, falling back to EUR when no currency was found. ValidateMandatory derives
 * IsComplete and reruns on every IsNoGoods change; a save proceeds only when IsLoading is false
 * and IsComplete is true, and ends by sending a SyncDamageCaseOverviewMessage.
 */
using CommunityToolkit.Mvvm.Messaging;
using DynamicData.Diagnostics;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Request;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;
using RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.ViewModel.Validator;
using Polly.CircuitBreaker;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using RenveRio.Mobile.Business.Extensions;

namespace RenveRio.Mobile.ViewModel.Pages.DamageCase.DamageCaseGoods
{
    public class DamageCaseGoodsSectionViewModel : BaseViewModel
    {
        #region Fields

        [Reactive] private bool _isDamagedGoods;
        [Reactive] private bool _isUndamagedGoods;
        [Reactive] private string _goodsTitleText;
        [Reactive] private string _isNoGoodsText;
        [Reactive] private bool _isComplete;
        [Reactive] private bool _isNoGoods;
        [Reactive] private string _value;
        [Reactive] private PickerItem _currencyPicker;
        [Reactive] private string _content;
        [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;
        [Reactive] private ReactiveCommand<Unit, Unit> _openExplanationPageCommand;
        [Reactive] private ReactiveCommand<Unit, Unit> _saveDataToServiceCommand;

        private readonly IDamageCaseServiceModel DamageCaseServiceModel;
        /// <summary>
        /// Filled once in the constructor with one item per CurrencyType name, in declaration
        /// order, and exposed as Currencies.
        /// </summary>
        private readonly List<PickerItem> _currencies = [];
        #endregion


        #region Ctor
        public DamageCaseGoodsSectionViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
        {
            // Description must be present and at most 500 characters; ValidateMandatory checks
            // Content against it.
            ContentValidator = new StringValidator(ServiceProvider)
            {
                IsRequired = true,
                isActive = true,
                MaxLength = 500
            };
            // Checks the amount text in Value; ValidateMandatory skips this check entirely when
            // IsNoGoods is set.
            AmountValidator = new AmountValidator(ServiceProvider)
            {
                IsRequired = true,
                isActive = true,
            };

            DamageCaseServiceModel = serviceProvider.GetRequiredService<IDamageCaseServiceModel>();

            #region ReactiveCommands-Init

            // Each command's ThrownExceptions is subscribed so an exception from its body goes to
            // HandleExceptionAsync; commands and subscriptions are disposed with
            // SubscriptionDisposables.
            LoadCommand = ReactiveCommand.Create(Load).DisposeWith(SubscriptionDisposables);
            LoadCommand.ThrownExceptions.Subscribe(async ex =>
                {
                    await HandleExceptionAsync(ex);
                }).DisposeWith(SubscriptionDisposables);

            OpenExplanationPageCommand = ReactiveCommand.CreateFromTask(OpenExplanationPage).DisposeWith(SubscriptionDisposables);
            OpenExplanationPageCommand.ThrownExceptions.Subscribe(async ex =>
                {
                    await HandleExceptionAsync(ex);
                }).DisposeWith(SubscriptionDisposables);

            // Lets the view trigger the same completeness check that runs on IsNoGoods changes and
            // before saving.
            ValidateCommand = ReactiveCommand.Create(ValidateMandatory).DisposeWith(SubscriptionDisposables);
            ValidateCommand.ThrownExceptions.Subscribe(async ex =>
                {
                    await HandleExceptionAsync(ex);
                }).DisposeWith(SubscriptionDisposables);

            SaveDataToServiceCommand = ReactiveCommand.CreateFromTask(SaveDataToService).DisposeWith(SubscriptionDisposables);
            SaveDataToServiceCommand.ThrownExceptions.Subscribe(async ex =>
                {
                    await HandleExceptionAsync(ex);
                }).DisposeWith(SubscriptionDisposables);
            #endregion

            #region Currencies-Picker-List-Init

            foreach (string type in Enum.GetNames(typeof(CurrencyType)))
            {
                // Each name is parsed back to its value, so a PickerItem carries the enum value
                // for matching and its name as display text.
                CurrencyType currencyType = (CurrencyType)Enum.Parse(typeof(CurrencyType), type);

                _currencies.Add(new PickerItem(currencyType, currencyType.ToString()));
            }
            #endregion

            // Runs after the currency list is filled, because the initial CurrentGoods emission
            // calls ChangeCurrency, which searches Currencies.
            SetupBindings();
        }
        #endregion


        #region properties

        public List<PickerItem> Currencies => _currencies;

        /// <summary>
        /// Plain property without change notification; SaveDataToService does nothing while it is
        /// true during SetupBindings or Load.
        /// </summary>
        public bool IsLoading { get; set; }

        #endregion


        #region public functions

        /// <summary>
        /// Switches the picker only when the currency differs, and then clears Value so an amount
        /// typed for another currency is dropped. For any defined CurrencyType a matching item
        /// exists in Currencies.
        /// </summary>
        public void ChangeCurrency(Enum currency)
        {
            if (CurrencyPicker == null || !CurrencyPicker.EnumValue.Equals(currency))
            {
                CurrencyPicker = Currencies.FirstOrDefault(c => c.EnumValue.Equals(currency))!;
                Value = string.Empty;
            }
        }
        #endregion


        #region private functions
        private void SetupBindings()
        {
            IsLoading = true;

            // WhenAnyValue emits the current value on subscribe, so this body runs once
            // immediately, with CurrentGoods possibly null, and again on each replacement.
            this.WhenAnyValue(x => x.CurrentGoods).Subscribe(a =>
            {
                IsDamagedGoods = GoodsType.DamagedGoods.Equals(CurrentGoods?.GoodsType);
                IsUndamagedGoods = GoodsType.UndamagedGoods.Equals(CurrentGoods?.GoodsType);

                // Keys are built from the goods type name with its first letter raised, e.g.
                // DamagedGoods gives DamageCaseGoodsTitleDamagedGoods; with no goods the key is
                // just the prefix.
                GoodsTitleText = TranslationService.Translate("DamageCaseGoodsTitle" + CurrentGoods?.GoodsType.ToString().FirstCharToUpper());
                IsNoGoodsText = TranslationService.Translate("DamageCaseGoodsIsNoGoods" + CurrentGoods?.GoodsType.ToString().FirstCharToUpper());
                IsNoGoods = CurrentGoods?.IsNoGoods ?? false;

                // Must run before Value is assigned, because a currency change clears Value and
                // would wipe the loaded amount. A null currency becomes the CurrencyType value 0.
                ChangeCurrency(CurrentGoods?.Currency ?? 0);

                // Formatted with the invariant culture to match the invariant parse in MapGoods,
                // e.g. 12.5m becomes "12.5".
                Value = CurrentGoods?.Value?.ToString(CultureInfo.InvariantCulture);
                Content = CurrentGoods?.Description;
            }).DisposeWith(SubscriptionDisposables);

            // ObservableForProperty skips the current value, so this fires only on later IsNoGoods
            // changes, keeping IsComplete in step with the toggle.
            this.ObservableForProperty(x => x.IsNoGoods).Subscribe(_ => ValidateMandatory()).DisposeWith(SubscriptionDisposables);

            IsLoading = false;
        }

        private void Load()
        {
            IsLoading = true;

            // Unlike the WhenAnyValue refresh, this also copies IsComplete, and it leaves value,
            // currency and description untouched when the goods are marked as none.
            if (CurrentGoods != null)
            {
                IsComplete = CurrentGoods.IsComplete;
                IsNoGoods = CurrentGoods.IsNoGoods;

                if (!IsNoGoods)
                {
                    if (CurrentGoods.Value != null)
                    {
                        Value = CurrentGoods.Value?.ToString(CultureInfo.InvariantCulture);
                    }

                    // A null nullable enum formats as an empty string, so this passes only when a
                    // currency is stored.
                    if (!string.IsNullOrEmpty(CurrentGoods.Currency.ToString()) && Currencies != null)
                    {
                        CurrencyPicker = Currencies.FirstOrDefault(c => c.EnumValue.Equals(CurrentGoods.Currency))!;
                    }

                    Content = CurrentGoods.Description;
                }
            }

            if(CurrencyPicker == null)
            {
                // The fallback is a new EUR item, a separate instance from the one held in
                // Currencies.
                CurrencyPicker = new PickerItem(CurrencyType.EUR, CurrencyType.EUR.ToString());
            }

            IsLoading = false;
        }

        private void ValidateMandatory()
        {
            // With no goods declared nothing else has to be filled, so the entry counts as
            // complete.
            if (IsNoGoods) IsComplete = true;
            else
            {
                // All three must hold: a valid description, a chosen currency, and amount text
                // accepted by AmountValidator.
                IsComplete = ContentValidator.Validate(Content).IsValid && CurrencyPicker?.EnumValue != null && AmountValidator.Validate(Value).IsValid;
            }
        }

        private async Task SaveDataToService()
        {
            // Skipped while fields are being filled, so no save runs on a half-loaded state.
            if (!IsLoading)
            {
                ValidateMandatory();

                if (IsComplete)
                {
                    // MapGoods writes the edited fields into CurrentGoods first; the request is
                    // then built from CurrentGoods, not from the bindable properties.
                    MapGoods();

                    var request = new GoodsRequest
                    {
                        Currency = CurrentGoods?.Currency,
                        Description = CurrentGoods?.Description,
                        GoodsType = CurrentGoods.GoodsType,
                        IsNoGoods = CurrentGoods.IsNoGoods,
                        Value = CurrentGoods.Value,
                    };

                    // A Polly IsolatedCircuitException is swallowed without a toast, while any
                    // other exception shows the error toast. The overview sync message is sent
                    // only after the call succeeds.
                    try
                    {
                        await DamageCaseServiceModel.CreateOrUpdateGoods(request);

                        ServiceProvider.GetRequiredService<IMessenger>().Send(new SyncDamageCaseOverviewMessage(true));
                    }
                    catch (IsolatedCircuitException)
                    {

                    }
                    catch (Exception)
                    {
                        await PopupService.DisplayToast(new ToastMessage(TranslationService.Translate("DamageCaseErrorCreateEvaluationMessage"), true, toastType: ToastType.Error));
                    }
                }
            }
        }

        private void MapGoods()
        {
            // Value, currency and description are cleared before refilling, so an entry marked as
            // none is sent with null value, null currency and an empty description.
            CurrentGoods.IsNoGoods = IsNoGoods;
            CurrentGoods.Value = null;
            CurrentGoods.Currency = null;
            CurrentGoods.Description = string.Empty;

            if (!IsNoGoods)
            {
                // Parsed with the invariant culture, e.g. "12.50" gives 12.50m; text that does not
                // parse leaves Value null.
                if(decimal.TryParse(Value, CultureInfo.InvariantCulture, out decimal value))
                {
                    CurrentGoods.Value = value;
                }

                // A null picker gives a null currency.
                CurrentGoods.Currency = (CurrencyType?)CurrencyPicker?.EnumValue;


                CurrentGoods.Description = Content ?? string.Empty;
            }
        }

        private async Task OpenExplanationPage()
        {
            // The popup is chosen by goods type; any other type or a null CurrentGoods shows
            // nothing.
            if (CurrentGoods?.GoodsType.Equals(GoodsType.DamagedGoods) == true)
            {
                await PopupService.DisplayPopup(new PopupMessage(
                        "DamageCaseGoodsExplanationMissingPopup",
                        TranslationService.Translate("DamageCaseGoodsPageExplanationMissingTitle"),
                        true,
                        true,
                        parameter: new Controls.DamageCase.GoodsExplanation.DamageCaseGoodsExplanationMissingViewModel(ServiceProvider)
                    ));
            }
            else if(CurrentGoods?.GoodsType.Equals(GoodsType.UndamagedGoods) == true)
            {
                await PopupService.DisplayPopup(new PopupMessage(
                        "DamageCaseGoodsExplanationUndamagedPopup",
                        TranslationService.Translate("DamageCaseGoodsPageExplanationUndamagedTitle"),
                        true,
                        true,
                        parameter: new Controls.DamageCase.GoodsExplanation.DamageCaseGoodsExplanationUndamagedViewModel(ServiceProvider)
                    ));
            }
        }
        #endregion

        #region Get/Set
        /// <summary>
        /// Each setter raises a notification only when the value differs, which the WhenAnyValue
        /// and ObservableForProperty subscriptions depend on.
        /// </summary>
        public bool IsDamagedGoods
        {
            get => _isDamagedGoods;
            set { this.RaiseAndSetIfChanged(ref _isDamagedGoods, value); }
        }

        public bool IsUndamagedGoods
        {
            get => _isUndamagedGoods;
            set { this.RaiseAndSetIfChanged(ref _isUndamagedGoods, value); }
        }

        public string GoodsTitleText
        {
            get => _goodsTitleText;
            set { this.RaiseAndSetIfChanged(ref _goodsTitleText, value); }
        }

        public string IsNoGoodsText
        {
            get => _isNoGoodsText;
            set { this.RaiseAndSetIfChanged(ref _isNoGoodsText, value); }
        }

        public bool IsComplete
        {
            get => _isComplete;
            set { this.RaiseAndSetIfChanged(ref _isComplete, value); }
        }

        public bool IsNoGoods
        {
            get => _isNoGoods;
            set { this.RaiseAndSetIfChanged(ref _isNoGoods, value); }
        }

        public string Value
        {
            get => _value;
            set { this.RaiseAndSetIfChanged(ref _value, value); }
        }

        public PickerItem CurrencyPicker
        {
            get => _currencyPicker;
            set { this.RaiseAndSetIfChanged(ref _currencyPicker, value); }
        }

        public string Content
        {
            get => _content;
            set { this.RaiseAndSetIfChanged(ref _content, value); }
        }

        public ReactiveCommand<Unit, Unit> LoadCommand
        {
            get => _loadCommand;
            set => this.RaiseAndSetIfChanged(ref _loadCommand, value);
        }

        public ReactiveCommand<Unit, Unit> OpenExplanationPageCommand
        {
            get => _openExplanationPageCommand;
            set => this.RaiseAndSetIfChanged(ref _openExplanationPageCommand, value);
        }

        public ReactiveCommand<Unit, Unit> SaveDataToServiceCommand
        {
            get => _saveDataToServiceCommand;
            set => this.RaiseAndSetIfChanged(ref _saveDataToServiceCommand, value);
        }

        /// <summary>
        /// Only assigning a different instance triggers the refresh in SetupBindings; in-place
        /// changes such as those made by MapGoods do not.
        /// </summary>
        public GoodsResponse CurrentGoods
        {
            get => _currentGoods;
            set => this.RaiseAndSetIfChanged(ref _currentGoods, value);
        }
        #endregion

        #region Validator

        /// <summary>
        /// Backing field of CurrentGoods; MapGoods changes the object it refers to in place.
        /// </summary>
        [Reactive] private GoodsResponse _currentGoods;

        public readonly StringValidator ContentValidator;
        public readonly AmountValidator AmountValidator;
        #endregion
    }
}
