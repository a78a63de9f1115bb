using System.Reactive;
using System.Reactive.Disposables;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details.MyConsignmentImagePreviewViewModel
{
    /// <summary>
    /// Full-screen preview of one image. Subclasses say where the image comes from; loading runs
    /// through LoadCommand, which the page executes once.
    /// </summary>
    public abstract partial class BaseImagePreviewViewModel : BaseViewModel
    {
        [Reactive] private ImageSource _consignmentImageSource;
        /// <summary>
        /// True once loading has ended, with or without an image, which stops the spinner.
        /// </summary>
        [Reactive] private bool _isImageLoaded;
        [Reactive] private bool _isLoadedError;
        [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;

        protected BaseImagePreviewViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
        {
            LoadCommand = ReactiveCommand.CreateFromTask(Load).DisposeWith(SubscriptionDisposables);
            LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        }

        /// <summary>
        /// Gives the image to show, or null when there is none.
        /// </summary>
        protected abstract Task<ImageSource> LoadImage();

        private async Task Load()
        {
            IsImageLoaded = false;
            IsLoadedError = false;
            try
            {
                ConsignmentImageSource = await LoadImage();
                IsLoadedError = ConsignmentImageSource == null;
            }
            catch (Exception ex)
            {
                // A failed download shows the error text instead of an empty page.
                Tracker.TrackException(ex);
                IsLoadedError = true;
            }
            finally
            {
                IsImageLoaded = true;
            }
        }
    }
}
