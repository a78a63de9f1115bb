using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto
{
    /// <summary>
    /// Tells the client whether email and mobile must be entered.
    /// </summary>
    public class DomicileAddressInstructions
    {
        /// <summary>
        /// Specifies whether the email is required for collection.
        /// The available options are:
	    /// - 'OPTIONAL' - email is optional for address
	    /// - 'MANDATORY' - email is mandatory for address
        /// </summary>
        public MandatoryInputType EmailInput { get; set; }

        /// <summary>
        /// Specifies whether the mobile is required for collection.
        /// The available options are:
        /// - 'OPTIONAL' - mobile is optional for address
	    /// - 'MANDATORY' - mobile is mandatory for address
        /// </summary>
        public MandatoryInputType MobileInput { get; set; }
    }
}
