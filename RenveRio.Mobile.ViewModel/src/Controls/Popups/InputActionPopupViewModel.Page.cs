/*
 * Input dialog hosted on a page. Instead of closing anything itself, it forwards the response to a
 * command supplied by its creator.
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

namespace RenveRio.Mobile.ViewModel.Controls.Popups
{
    public class PageInputActionViewModel : BaseInputActionViewModel
    {
        private readonly ReactiveCommand<InputActionResponse, Unit> _closeCommand;

        public PageInputActionViewModel(IServiceProvider serviceProvider,
            ReactiveCommand<InputActionResponse, Unit> closeCommand,
            string actionTitle, string actionDescription,
            string secondaryButtonTitle, string primaryButtonTitle,
            string entryPlaceholder = null, string inputValue = null)
            : base(serviceProvider, actionTitle, actionDescription, secondaryButtonTitle, primaryButtonTitle, entryPlaceholder, inputValue)
        {
            _closeCommand = closeCommand;
        }

        protected override Task Close(InputActionResponse response)
        {
            // Execute returns an observable that does nothing until it is subscribed, so the
            // Subscribe call is what runs the supplied command. The method then returns at once
            // without waiting for it, so the primary and secondary commands finish immediately.
            _closeCommand
                .Execute(response)
                .Subscribe();

            return Task.CompletedTask;
        }
    }
}
