/*
 * Declares log handling: applying settings from config, listing and cleaning log files, and
 * toggling file logging.
 */
namespace RenveRio.Mobile.Business.Abstraction
{
    public interface ILogService
    {
        void UpdateSettingsFromConfig();
        Task<List<string>> GetLogFiles();
        void CleanLogFiles();
        void ToggleFileLogging(bool isEnabled);
    }
}
