/*
 * Shows the top CMS message as a dismissible dashboard banner. Load requests the message with an
 * image width scaled by display density, hides the widget when there is no message or both title
 * and text are blank, and otherwise copies its fields, tracks a view and loads an optional image.
 * The tap and close commands both work on the message kept by the last Load, so they do nothing
 * before a message is loaded.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Cms.Dto;
using RenveRio.Mobile.ViewModel.Services.Detectors;

namespace RenveRio.Mobile.ViewModel.Widgets
{
    public partial class MessageWidgetViewModel : BaseWidgetViewModel
    {
        private readonly ICmsDashboardModel _cmsDashboardModel;
        private readonly IPlatformFeatures _platformFeatures;
        private readonly ILogger<MessageWidgetViewModel> _logger;

        /// <summary>
        /// Set by each Load and read by both commands; null means there is nothing to act on.
        /// </summary>
        private Message _message;

        /// <summary>
        /// Width in device-independent units; Load multiplies it by display density to request
        /// pixel size.
        /// </summary>
        [Reactive]
        private int _imageWidthDpi;

        [Reactive]
        private MessageType _type;

        [Reactive]
        private string _title;

        [Reactive]
        private string _text;

        [Reactive]
        private string _link;

        [Reactive]
        private bool _isVisible;

        [Reactive]
        private ImageSource _imageSource;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _tapCommand;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _closeCommand;

        public MessageWidgetViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
        {
            _cmsDashboardModel = serviceProvider.GetRequiredService<ICmsDashboardModel>();
            _platformFeatures = serviceProvider.GetRequiredService<IPlatformFeatures>();
            _logger = serviceProvider.GetRequiredService<ILogger<MessageWidgetViewModel>>();

            // Both commands wrap task methods, so they run asynchronously.
            TapCommand = CreateCommandFromTask(NavigateToMessageLink);
            CloseCommand = CreateCommandFromTask(CloseWidget);

            ImageWidthDpi = 60;
        }

        private async Task NavigateToMessageLink()
        {
            // A message without a usable link makes the tap do nothing, not even tracking.
            if (string.IsNullOrWhiteSpace(_message?.Link))
            {
                return;
            }

            Tracker.TrackEvent("banner_click", "info_banner", Type.ToString(), Title ?? "n/a", "dashboard-overview", new Dictionary<string, object> { { "url", _message.Link } });

            // The link goes to the first detector that accepts it, standard URL detection before
            // the custom one; a link neither accepts is tracked but ignored.
            UrlDetector urlDetector = new UrlDetector(ServiceProvider);
            CustomUrlDetector customUrlDetector = new CustomUrlDetector(ServiceProvider);
            if (urlDetector.IsValidCode(_message.Link))
            {
                await urlDetector.UseCode(_message.Link);
            }
            else if (customUrlDetector.IsValidCode(_message.Link))
            {
                await customUrlDetector.UseCode(_message.Link);
            }
        }

        private Task CloseWidget()
        {
            if (_message == null)
            {
                return Task.CompletedTask;
            }

            IsVisible = false;

            Tracker.TrackEvent("banner_close", "info_banner", Type.ToString(), Title ?? "n/a", "dashboard-overview");

            // Marks the message read after hiding it.
            _cmsDashboardModel.MarkMessageAsRead(_message);

            return Task.CompletedTask;
        }

        public override async Task Load()
        {
            // For example, 60 units on a display of density 2.75 requests 165 pixels.
            Message message = await _cmsDashboardModel.GetTopMessageAsync(ImageWidthDpi * DeviceDisplay.Current.MainDisplayInfo.Density);

            _message = message;

            if (_message == null || (string.IsNullOrWhiteSpace(_message.Title) && string.IsNullOrWhiteSpace(_message.Text)))
            {
                IsVisible = false;

                return;
            }

            Title = _message.Title;
            Text = _message.Text;
            Type = _message.MessageType;
            Link = _message.Link;

            // Clears the previous message's image so it cannot show beside new text if loading
            // fails.
            ImageSource = null;

            Tracker.TrackEvent("banner_view", "info_banner", Type.ToString(), Title ?? "n/a", "dashboard-overview");

            if (_message.ImageUrl != null)
            {
                try
                {
                    byte[] imageBytes = await _cmsDashboardModel.GetDataFromUrlAsync(_message.ImageUrl);

                    if (imageBytes != null && imageBytes.Length != 0)
                    {
                        // The factory makes a new stream over the same bytes each time it is
                        // called, so the image can be decoded more than once.
                        ImageSource = ImageSource.FromStream(() => { return new MemoryStream(imageBytes); });
                    }
                }
                catch (Exception ex)
                {
                    // A failed image download is only logged; the banner still shows, without a
                    // picture.
                    _logger.LogError(ex, $"Failed to load message image from URL {_message.ImageUrl}");
                }
            }

            // The widget becomes visible only after the image attempt, so text and picture appear
            // together.
            IsVisible = true;
        }
    }
}
