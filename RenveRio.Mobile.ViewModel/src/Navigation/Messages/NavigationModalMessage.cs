/*
 * Describes a modal navigation request with the same key, parameters, animation, login and redo
 * fields as NavigationMessage, plus full-screen and closability flags.
 */
namespace RenveRio.Mobile.ViewModel.Navigation.Messages
{
    public class NavigationModalMessage
    {
        public string PageKey { get; set; }
        public object Parameters { get; set; }
        public bool FullScreen { get; set; }
        public bool IsAnimated { get; set; }
        public bool NeedsLogin { get; set; }
        public bool CanCloseModal { get; set; }
        public bool RedoLastNavigation { get; set; }
        /// <summary>
        /// Typed as the plain NavigationMessage, so a modal message can't be nested here as the
        /// follow-up.
        /// </summary>
        public NavigationMessage PendingNavigation { get; set; }

        /// <summary>
        /// The defaults are full screen, animated and closable, with no login and no redo.
        /// </summary>
        public NavigationModalMessage(
            string pageKey,
            object parameters = null,
            bool fullScreen = true,
            bool isAnimated = true,
            bool needsLogin = false,
            bool canCloseModal = true,
            bool redoLastNavigation = false,
            NavigationMessage pendingNavigation = null)
        {
            PageKey = pageKey;
            Parameters = parameters;
            FullScreen = fullScreen;
            IsAnimated = isAnimated;
            NeedsLogin = needsLogin;
            CanCloseModal = canCloseModal;
            RedoLastNavigation = redoLastNavigation;
            PendingNavigation = pendingNavigation;
        }
    }
}
