/*
 * Recognises scanned text that should be handed to another installed app, then opens that app.
 * IsValidCode parses the text as an absolute URI and accepts it in two cases: the scheme starts
 * with one of the listed scheme prefixes, or the scheme starts with "intent" and the fragment
 * contains one of the listed action entries. UseCode does no checking of its own and asks the
 * platform layer to open the code. When the platform reports failure, UseCode throws
 * AppNotFoundException.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Scanner;
#nullable enable
namespace RenveRio.Mobile.ViewModel.Services.Detectors
{
    public class AppCustomUrlDetector : IAppCustomUrlDetector
    {
        private readonly IPlatformFeatures _platformFeatures;

        private readonly IReadOnlyCollection<string> _iosSchemes = ["twint-issuer"];

        private readonly IReadOnlyCollection<string> _androidActivities = ["action=ch.twint.action.TWINT_PAYMENT"];

        private readonly IReadOnlyCollection<string> _appSchemes = ["postfinance"];

        public string Title { get; } = "AppCustomUrlDetector";


        public AppCustomUrlDetector(IPlatformFeatures platformFeatures)
        {
            _platformFeatures = platformFeatures;
        }

        public bool IsValidCode(string code)
        {
            try
            {
                if (code == null)
                {
                    return false;
                }

                // The Uri constructor throws on relative or malformed text, and the catch below
                // turns that into false. A bare tracking number is therefore rejected here.
                var uri = new Uri(code);

                // https://developer.apple.com/documentation/uikit/inter-process_communication/allowing_apps_and_websites_to_link_to_your_content/defining_a_custom_url_scheme_for_your_app
                return _iosSchemes.Any(p => uri.Scheme.StartsWith(p))
                       ||

                       // https://developer.android.com/training/app-linking/deep-linking
                       // https://developer.android.com/guide/components/intents-filters
                       (uri.Scheme.StartsWith("intent") && _androidActivities.Any(p => uri.Fragment.Contains(p)))
                       ||

                       // https://www.uriqr.com/
                       _appSchemes.Any(p => uri.Scheme.StartsWith(p));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The platform call returns false when no app could be opened for the code.
        /// </summary>
        public async Task UseCode(string code)
        {
            bool result = await _platformFeatures.OpenApp(code);

            if (!result)
            {
                throw new AppNotFoundException(code);
            }
        }
    }
}
