/*
 * Maps a credit card brand type to its image source description.
 */
using RenveRio.Mobile.Business.Common;

namespace RenveRio.Mobile.Business.Abstraction;

public interface ICreditCardService
{
   CreditCardSourceResponse GetSourceFromType(CreditCardBrandType type);
}
