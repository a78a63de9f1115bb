/*
 * Backs an information popup whose text, colour, alignment and close-button label the caller sets
 * after construction; CloseCommand shuts the popup through IPopupService. The service is resolved
 * with GetRequiredService, so construction throws if no IPopupService is registered. The command
 * and its error subscription are added to SubscriptionDisposables.
 */
using System.Reactive;
using System.Threading.Tasks;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.Base;
using System;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Validator;
using Microsoft.Maui.Graphics;
using Microsoft.Maui;
using ReactiveUI;
using System.Reactive.Disposables;
using Post.Mobile.CommunityToolkit.Attributes;

namespace RenveRio.Mobile.ViewModel.Controls.Popups
{
    public class InfoPopupViewModel : BaseViewModel
    {
        [Reactive]
        private ReactiveCommand<Unit, Unit> _closeCommand;

        [Reactive]
        private Color _infoTextColor;

        [Reactive]
        private string _infoText;

        [Reactive]
        private TextAlignment _infoTextAlignment;

        [Reactive]
        private string _closeButtonText;

        private readonly IPopupService _popupService;

        public InfoPopupViewModel(IServiceProvider serviceProvider)
            : base(serviceProvider)
        {
            _popupService = serviceProvider.GetRequiredService<IPopupService>();

            CloseCommand = ReactiveCommand
                .CreateFromTask(Close)
                .DisposeWith(SubscriptionDisposables);

            // Errors from closing go to HandleExceptionAsync instead of ReactiveUI's default
            // exception handler.
            CloseCommand.ThrownExceptions
                .Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);
        }

        /// <summary>
        /// Code can call this to close the popup directly; CloseCommand wraps the same call for
        /// bindings.
        /// </summary>
        public async Task Close()
        {
            await _popupService.ClosePopup();
        }

        #region Properties

        public ReactiveCommand<Unit, Unit> CloseCommand
        {
            get => _closeCommand;
            set => this.RaiseAndSetIfChanged(ref _closeCommand, value);
        }

        /// <summary>
        /// The constructor sets none of the display properties, so each keeps its type's default
        /// until the caller assigns it.
        /// </summary>
        public Color InfoTextColor
        {
            get => _infoTextColor;
            set => this.RaiseAndSetIfChanged(ref _infoTextColor, value);
        }
        
        public string InfoText
        {
            get => _infoText;
            set => this.RaiseAndSetIfChanged(ref _infoText, value);
        }

        public TextAlignment InfoTextAlignment
        {
            get => _infoTextAlignment;
            set => this.RaiseAndSetIfChanged(ref _infoTextAlignment, value);
        }

        public string CloseButtonText
        {
            get => _closeButtonText;
            set => this.RaiseAndSetIfChanged(ref _closeButtonText, value);
        }

        #endregion
    }
}
