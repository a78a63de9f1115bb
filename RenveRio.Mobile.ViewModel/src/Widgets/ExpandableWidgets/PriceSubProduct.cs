/*
 * Holds the title and price of one CMS SubProduct as reactive properties for a row in the prices
 * widget. The strings are copied once in the constructor and do not follow later changes to the
 * source object.
 */
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Services.Cms.Dto;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Widgets.ExpandableWidgets
{
    public partial class PriceSubProduct : ReactiveObject
    {

        #region Fields

        #endregion

        #region Properties
        [Reactive]
        private string _title;

        [Reactive]
        private string _price;

        #endregion

        #region Methods

        public PriceSubProduct(SubProduct subProduct): base()
        {
            Title = subProduct.Title;
            Price = subProduct.Price;
        }

        #endregion
    }
}
