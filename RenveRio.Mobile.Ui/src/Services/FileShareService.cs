/*
 * Writes a byte array to a file in the app cache directory and opens the system share sheet for
 * it.
 */
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Storage;
using System.Text.RegularExpressions;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.Business.Common;
using Path = System.IO.Path;

namespace RenveRio.Mobile.Ui.Services;

public class FileShareService : IFileShareService
{
    /// <summary>
    /// The character class holds every character that is invalid in a file name on this platform;
    /// for example "a/b.pdf" becomes "a_b.pdf".
    /// </summary>
    private static readonly Regex RemoveInvalidChars = new($"[{Regex.Escape(new string(Path.GetInvalidFileNameChars()))}]",
        RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.CultureInvariant, Constants.RegexTimeoutInSeconds);

    public readonly ITracker Tracker;

    public FileShareService(ITracker tracker)
    {
        Tracker = tracker;
    }

    public async Task ShareFromByteArray(byte[] data, string fileName)
    {
        // Only the stored name is sanitised; a cached file with the same name is overwritten by
        // the write below.
        var filePath = Path.Combine(FileSystem.CacheDirectory, SanitizedFilename(fileName, "_"));

        await File.WriteAllBytesAsync(filePath, data);

        await Share.RequestAsync(new ShareFileRequest
        {
            Title = fileName,
            File = new ShareFile(filePath)
        });
    }

    private static string SanitizedFilename(string fileName, string replacement = "_") => RemoveInvalidChars.Replace(fileName, replacement);
}
