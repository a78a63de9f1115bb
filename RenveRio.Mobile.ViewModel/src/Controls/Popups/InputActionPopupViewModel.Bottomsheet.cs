/*
 * Input dialog shown in a bottom sheet. It passes a null title to the base and hands the response
 * back by closing the sheet.
 */
using System.Reactive;
using System.Threading.Tasks;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.Base;
using System;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using ReactiveUI;
using System.Reactive.Disposables;
using RenveRio.Mobile.ViewModel.Validator;

namespace RenveRio.Mobile.ViewModel.Controls.Popups
{
    public class BottomSheetInputActionViewModel : BaseInputActionViewModel
    {
        private readonly IBottomSheetService _bottomSheetService;

        public BottomSheetInputActionViewModel(IServiceProvider serviceProvider, string actionDescription,
            string secondaryButtonTitle, string primaryButtonTitle, 
            string entryPlaceholder = null, string inputValue = null) 
            : base(serviceProvider, null, actionDescription, secondaryButtonTitle, primaryButtonTitle, entryPlaceholder, inputValue)
        {
            _bottomSheetService = serviceProvider.GetRequiredService<IBottomSheetService>();
        }

        protected override async Task Close(InputActionResponse response)
        {
            // The response is the argument to CloseBottomSheet, so pressing either button closes
            // the sheet with the entered text and the button that was used.
            await _bottomSheetService.CloseBottomSheet(response);
        }
    }
}
