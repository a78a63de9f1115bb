/*
 * Shows a caller-supplied view as a page. The constructor builds the view model from the message's
 * bottom-sheet settings, takes the page title from those settings, and wraps the view in a
 * top-aligned scroll view with 16 of top padding.
 */
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using RenveRio.Mobile.ViewModel.Navigation.Messages;

namespace RenveRio.Mobile.Ui.Controls.Popups;

public class BottomSheetLegacyPage : BasePage<BottomSheetLegacyViewModel>
{
    public BottomSheetLegacyPage(IServiceProvider serviceProvider, BottomSheetLegacyPageMessage message) : base(serviceProvider)
    {
        ViewModel = new BottomSheetLegacyViewModel(serviceProvider, message.BottomUpMessage);

        if (message != null)
        {
            Title = message.BottomUpMessage.PageTitle;
            Content = new PostScrollView()
            {
                VerticalOptions = LayoutOptions.Start,
                Padding = new Thickness(0.0, 16.0, 0.0, 0.0),
                Content = message.View,
            };
        }
    }

    /// <summary>
    /// Pairs the view to host with the bottom-sheet settings that supply both the page title and
    /// the view model's input.
    /// </summary>
    public class BottomSheetLegacyPageMessage
    {
        public BottomSheetLegacyPageMessage(View view, BottomSheetMessage bottomUpMessage)
        {
            View = view;
            BottomUpMessage = bottomUpMessage;
        }

        public View View { get; set; }

        public BottomSheetMessage BottomUpMessage { get; set; }
    }
}
