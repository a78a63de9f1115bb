using System.Reactive;
using System.Reactive.Disposables;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.ViewModel.Pages.DamageCase;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Controls.DamageCase
{
    /// <summary>
    /// Popup explaining the posting and delivery dates of a damage report. Items from abroad get an
    /// extra hint for each date the user does not know.
    /// </summary>
    public partial class DamageCaseDateExplanationViewModel : BaseViewModel
    {
        [Reactive] private string _explanationText;
        [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;

        private readonly DateExplanationMessage _message;

        /// <summary>
        /// Without a message the popup explains the dates of a domestic item.
        /// </summary>
        public DamageCaseDateExplanationViewModel(IServiceProvider serviceProvider, DateExplanationMessage message = null) : base(serviceProvider)
        {
            _message = message ?? new DateExplanationMessage(true, false, false);
            LoadCommand = ReactiveCommand.Create(Load).DisposeWith(SubscriptionDisposables);
            LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        }

        private void Load()
        {
            var paragraphs = new List<string>
            {
                TranslationService.Translate(_message.IsConsignmentDomestic
                    ? "DamageCaseDateExplanationDomesticText"
                    : "DamageCaseDateExplanationAbroadText")
            };

            if (_message.ShowUnknownPostingDate)
            {
                paragraphs.Add(TranslationService.Translate("DamageCaseDateExplanationUnknownPostingDateText"));
            }

            if (_message.ShowUnknownDeliveryDate)
            {
                paragraphs.Add(TranslationService.Translate("DamageCaseDateExplanationUnknownDeliveryDateText"));
            }

            ExplanationText = string.Join(Environment.NewLine + Environment.NewLine, paragraphs);
        }
    }
}
