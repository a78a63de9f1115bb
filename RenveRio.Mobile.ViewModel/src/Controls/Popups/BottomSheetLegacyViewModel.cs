/*
 * Bottom-sheet view model that reports to IBottomSheetService when the user navigates back from
 * it, and closes the sheet when its navigation button is pressed.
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
using ReactiveUI;
using Post.Mobile.CommunityToolkit.Attributes;

namespace RenveRio.Mobile.ViewModel.Controls.Popups
{
    public class BottomSheetLegacyViewModel : BaseViewModel
    {
        private readonly IBottomSheetService _bottomSheetService;

        public BottomSheetLegacyViewModel(IServiceProvider serviceProvider, BottomSheetMessage message) 
            : base(serviceProvider)
        {
            _bottomSheetService = serviceProvider.GetRequiredService<IBottomSheetService>();

            // The glyph is set only when a message is given and marks the sheet as cancelable; a
            // null message or a non-cancelable one leaves the glyph null.
            this.NavigationButtonGlyph = message?.IsCancelable == true
                ? "G"
                : null;
        }

        protected override async Task NavigatedBack()
        {
            await base.NavigatedBack();

            // This runs after the base handling and reports the pop with a null result.
            _bottomSheetService.OnPopped(null);
        }

        protected override async Task NavigationButtonClicked()
        {
            await base.NavigationButtonClicked();

            await _bottomSheetService.CloseBottomSheet();
        }
    }
}
