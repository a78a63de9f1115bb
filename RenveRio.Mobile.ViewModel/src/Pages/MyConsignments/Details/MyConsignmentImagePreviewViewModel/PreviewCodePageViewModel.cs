/*
 * Turns the code given at construction into a barcode for the base preview, whose load command
 * calls LoadImage; a null or empty code gives no image, which the base reports as a load error.
 */
using RenveRio.Mobile.ViewModel.Abstraction;

namespace RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details.MyConsignmentImagePreviewViewModel
{
    /// <summary>
    /// Shows a collection code as a barcode, to be scanned at the counter.
    /// </summary>
    public class PreviewCodePageViewModel : BaseImagePreviewViewModel
    {
        private readonly ICodeGeneratorService _codeGeneratorService;
        private readonly string _code;

        public PreviewCodePageViewModel(IServiceProvider serviceProvider, string code) : base(serviceProvider)
        {
            _codeGeneratorService = serviceProvider.GetRequiredService<ICodeGeneratorService>();
            _code = code;
        }

        protected override Task<ImageSource> LoadImage()
        {
            // The barcode is made synchronously, so the result is wrapped in a completed task.
            return Task.FromResult(string.IsNullOrEmpty(_code) ? null : _codeGeneratorService.GetBarcode(_code));
        }
    }
}
