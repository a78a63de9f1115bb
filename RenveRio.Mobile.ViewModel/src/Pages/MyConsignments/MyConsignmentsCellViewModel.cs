/*
 * Builds the view model for one list cell from a compact mailpiece. The constructor copies the
 * mailpiece's fields into reactive properties once. The visibility and enablement properties
 * instead read the retained source each time they are accessed. CheckStatusVisible drives both
 * status and delivery-date visibility, so the status container hides only when the status is
 * hidden.
 */
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.ViewModel.Pages.Base;
using Post.Mobile.CommunityToolkit.Attributes;

namespace RenveRio.Mobile.ViewModel.Pages.MyConsignments
{
    public partial class MyConsignmentsCellViewModel : BaseViewModel
    {
        /// <summary>
        /// Never null, because a null argument is replaced by an empty MailpieceCompact, so the
        /// computed properties below can read it without failing.
        /// </summary>
        public readonly MailpieceCompact MailpieceSource;

        [Reactive] private string _consignmentTitle;
        [Reactive] private string _productDescription;
        [Reactive] private string _consignmentNumber;
        [Reactive] private string _status;
        [Reactive] private string _deliveryDate;
        [Reactive] private bool _isElectricDelivery;
        [Reactive] private IEnumerable<Badge> _badges;
        [Reactive] private string _consignmentTypeGlyph;
        [Reactive] private IList<OrderServiceSummary> _orderedServices;
        [Reactive] private string _semanticDescription;

        public MyConsignmentsCellViewModel(IServiceProvider serviceProvider, MailpieceCompact mailpiece) : base(serviceProvider)
        {
            // With a null argument the source becomes an empty object, but the reactive properties
            // below still read the argument and so stay null.
            MailpieceSource = mailpiece ?? new MailpieceCompact();

            ConsignmentTitle = mailpiece?.SummaryDescription; ;
            ProductDescription = mailpiece?.ProductName;
            ConsignmentNumber = mailpiece?.ConsignmentNumber;
            ConsignmentTypeGlyph = GetTypeGlyph(mailpiece?.Type);
            Status = mailpiece?.Status?.Title;
            DeliveryDate = mailpiece?.Status?.Subtitle;
            Badges = SetBadgeSeparator(mailpiece?.Badges);
            OrderedServices = mailpiece?.OrderedServices;
            // False when Tags is null or contains the bulk tag; otherwise true only if the
            // attributes flag delivery on an electric-propulsion vehicle.
            IsElectricDelivery = mailpiece?.Tags?.Contains(MailpieceTag.BulkConsignment) == false && mailpiece.Attributes is Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto.MailpieceAttributes attribs && attribs.DeliveryOnElectricPropulsionVehicle;
            // Null parts become empty text, so missing values leave extra spaces in the
            // description.
            SemanticDescription = $"{ConsignmentTitle} {ProductDescription} {Status} {DeliveryDate}";
        }

        /// <summary>
        /// Hidden when the number equals the title with dots removed, e.g. number "123" and title
        /// "1.2.3"; a null number gives false.
        /// </summary>
        public bool IsConsignmentNumberVisible => !ConsignmentNumber?.Equals(ConsignmentTitle?.Replace(".", "")) ?? false;
        public bool IsStatusVisible => CheckStatusVisible();
        /// <summary>
        /// Reads Subtitle from the source rather than the reactive DeliveryDate, which the
        /// constructor filled from the same value.
        /// </summary>
        public bool IsDeliveryDateVisible => (IsStatusVisible && !string.IsNullOrEmpty(MailpieceSource?.Status?.Subtitle));
        public bool IsStatusContainerVisible => IsStatusVisible || IsDeliveryDateVisible;
        public bool IsAssignmentVisible => MailpieceSource?.OrderedServices != null && MailpieceSource.OrderedServices.Count > 0;
        public bool IsControlReceivementEnabled => MailpieceSource?.Tags?.Contains(MailpieceTag.HasEvidence) == true;
        public bool IsBadgesVisible => MailpieceSource?.Badges != null && MailpieceSource.Badges.Count > 0;
        public bool IsDeletable => MailpieceSource?.Tags?.Contains(MailpieceTag.FromLS) == true;

        public bool CheckStatusVisible()
        {
            if (string.IsNullOrEmpty(MailpieceSource?.Status?.Title))
            {
                return false;
            }

            var status = MailpieceStatus.Delivered;
            // A delivered mailpiece hides its status when any ordered service is on-address; a
            // null Type is compared as the enum's default value.
            if (status.Equals(MailpieceSource?.Status?.Status))
            {
                if (IsAssignmentVisible == true && MailpieceSource?.OrderedServices?.Any(x => x.Type.GetValueOrDefault() == ServiceType.OnAddress) == true)
                {
                    return false;
                }
            }

            return true;
        }

        private IList<Badge> SetBadgeSeparator(IList<Badge> badges)
        {
            // Returns the same list it received, changed in place, so callers holding it see the
            // new flags.
            if (badges != null && badges.Any())
            {
                // Every badge except the last gets a separator; with a single badge none is set.
                badges.SkipLast(count: 1).ForEach(badge =>
                {
                    badge.ShowSeparator = true;
                });
            }
            return badges;
        }

        private string GetTypeGlyph(MailpieceCompactType? type)
        {
            // A null or unlisted type falls through to the default glyph.
            return type switch
            {
                MailpieceCompactType.LP => "H",
                MailpieceCompactType.LS => "I",
                _ => "("
            };
        }
    }
}
