using System.Threading.Tasks;

namespace RenveRio.Mobile.Business.Abstraction
{
    /// <summary>
    /// The log sync flag is a nullable bool defaulting to false, so null is a third possible value.
    /// </summary>
    public interface IFeedbackHelper
    {

        /// <summary>
        /// Opens the feedback webview
        /// </summary>
        /// <param name="isLocalLogSyncWithHubEnabled">should log be synced with feedback engine</param>
        /// <returns></returns>
        Task OpenFeedbackAsync(bool? isLocalLogSyncWithHubEnabled = false);      
        
    }
}
