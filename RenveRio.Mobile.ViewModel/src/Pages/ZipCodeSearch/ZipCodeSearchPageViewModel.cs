using System.Reactive;
using ReactiveUI;
using RenveRio.Mobile.ViewModel.Pages.Base;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls;
using RenveRio.Mobile.ViewModel.Navigation.Messages;

namespace RenveRio.Mobile.ViewModel.Pages.ZipCodeSearch
{
    public partial class ZipCodeSearchPageViewModel : BaseViewModel
    {
        /// <summary>
        /// The service used to display popups and toasts.
        /// </summary>
        private readonly IPopupService _popupService;
        
        /// <summary>
        /// The AddressCheckerViewModel that is used.
        /// </summary>
        [Reactive] private AddressCheckerViewModel _addressCheckerViewModel;

        [Reactive] private bool _isShowingToast = false;

        /// <summary>
        /// Sets the required services, initializes the AddressCheckerViewModel and sets up the bindings.
        /// </summary>
        public ZipCodeSearchPageViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
        {
            _popupService = serviceProvider.GetRequiredService<IPopupService>();

            AddressCheckerViewModel = new AddressCheckerViewModel(serviceProvider);

            SetupBindings();
        }

        /// <summary>
        /// Sets the bindings for the Page.
        /// </summary>
        private void SetupBindings()
        {
            // Listen to the status of the AddressChecker
            AddressCheckerViewModel.WhenAnyValue(p => p.Status)
                .Subscribe(status =>
                {
                    // Nil, Standby and Checking mean no search result yet, so no toast is shown.
                    if (status is Business.Models.AddressChecker.AddressCheckerStatus.Nil or Business.Models.AddressChecker.AddressCheckerStatus.Standby or Business.Models.AddressChecker.AddressCheckerStatus.Checking)
                    {
                        return;
                    }
                    
                    // If the address is found, set it to the found state, otherwise set it to the not found state
                    var toastType = status == Business.Models.AddressChecker.AddressCheckerStatus.Found ? ToastType.Info : ToastType.Warning;
                    var toastMessageText = status == Business.Models.AddressChecker.AddressCheckerStatus.Found ? "PlzSearchAddressFound" : "PlzSearchAddressNotFound";

                    var toastMessage = new ToastMessage(bottomPadding: 100, closeOnBackground: true, title: TranslationService.Translate(toastMessageText), toastType: toastType);
                    _popupService.DisplayToast(toastMessage);
                    
                    // Subscribed per toast and removed in OnToastPopped, so each shown toast adds
                    // one handler until any popup is popped.
                    _popupService.OnPopupPopped += OnToastPopped;
                    IsShowingToast = true;
                });
        }
        
        /// <summary>
        /// Runs for any popped popup, not only this toast; it clears the flag and detaches itself.
        /// </summary>
        private void OnToastPopped(object sender, object e)
        {
            IsShowingToast = false;
            _popupService.OnPopupPopped -= OnToastPopped;
        }
    }
}
