using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details.MyConsignmentImagePreviewViewModel
{
    /// <summary>
    /// The text above a previewed code: a description and, when known, the pickup address and the
    /// collection code.
    /// </summary>
    public class PreviewDescriptionViewViewModel : ReactiveObject
    {
        public string Description { get; }
        public IList<string> Address { get; }
        public string CollectionCode { get; }

        /// <summary>
        /// The details part shows only when there is an address line or a collection code.
        /// </summary>
        public bool AreDetailsVisible => Address?.Any() == true || !string.IsNullOrEmpty(CollectionCode);

        public PreviewDescriptionViewViewModel(IServiceProvider serviceProvider, string description, AddressDescription address)
        {
            Description = description;
            Address = address?.Address;
            CollectionCode = address?.CollectionCode;
        }
    }
}
