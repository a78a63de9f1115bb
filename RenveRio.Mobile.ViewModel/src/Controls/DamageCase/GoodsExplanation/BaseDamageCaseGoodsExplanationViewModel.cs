using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Controls.DamageCase.GoodsExplanation
{
    /// <summary>
    /// Popup explaining which goods belong to one kind of goods of a damage report; each kind
    /// names its own text.
    /// </summary>
    public abstract class BaseDamageCaseGoodsExplanationViewModel : BaseViewModel
    {
        public string Text { get; }

        protected BaseDamageCaseGoodsExplanationViewModel(IServiceProvider serviceProvider, string textKey) : base(serviceProvider)
        {
            Text = TranslationService.Translate(textKey);
        }
    }

    /// <summary>
    /// Explains the goods that were damaged or are missing.
    /// </summary>
    public class DamageCaseGoodsExplanationMissingViewModel : BaseDamageCaseGoodsExplanationViewModel
    {
        public DamageCaseGoodsExplanationMissingViewModel(IServiceProvider serviceProvider)
            : base(serviceProvider, "DamageCaseGoodsPageExplanationMissingText")
        {
        }
    }

    /// <summary>
    /// Explains the goods that arrived undamaged.
    /// </summary>
    public class DamageCaseGoodsExplanationUndamagedViewModel : BaseDamageCaseGoodsExplanationViewModel
    {
        public DamageCaseGoodsExplanationUndamagedViewModel(IServiceProvider serviceProvider)
            : base(serviceProvider, "DamageCaseGoodsPageExplanationUndamagedText")
        {
        }
    }
}
