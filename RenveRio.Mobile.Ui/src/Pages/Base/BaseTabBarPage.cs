using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.Ui.Pages.Base
{
    /// <summary>
    /// Used for <see cref="Pages"/> for <see cref="TabBar"/>
    /// </summary>
    public abstract class BaseTabBarPage<TViewModel> : BasePage<TViewModel> where TViewModel : BaseViewModel, IDisposable
    {
        /// <summary>
        /// Same as the base page, except the Shell tab bar stays visible; this must run after the
        /// base constructor, which hides it.
        /// </summary>
        protected BaseTabBarPage(IServiceProvider serviceProvider)
            : base(serviceProvider)
        {
            Shell.SetTabBarIsVisible(this, true);
        }
    }
}
