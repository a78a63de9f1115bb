// Host/device stand-in: the phone's gallery, camera app and file picker. The gallery is the device folder's
// Pictures folder, the camera's pictures are the files put in its Camera folder, the file picker shows its
// Download folder; each hands the app the newest file.
using Microsoft.Maui.Media;

namespace RenveRio.Host.Device;

/// <summary>
/// Photo and video picking and capture over two folders of the device.
/// </summary>
public sealed class DeviceMediaPicker : IMediaPicker
{
    internal static readonly Dictionary<string, string> ContentTypes = new(StringComparer.OrdinalIgnoreCase)
    {
        [".jpg"] = "image/jpeg",
        [".jpeg"] = "image/jpeg",
        [".png"] = "image/png",
        [".heic"] = "image/heic",
        [".webp"] = "image/webp",
        [".mp4"] = "video/mp4",
        [".3gp"] = "video/3gpp",
        [".webm"] = "video/webm",
        [".pdf"] = "application/pdf",
        [".txt"] = "text/plain",
    };

    private static readonly string[] Photos = [".jpg", ".jpeg", ".png", ".heic", ".webp"];
    private static readonly string[] Videos = [".mp4", ".3gp", ".webm"];
    private readonly string _gallery;
    private readonly string _camera;

    public DeviceMediaPicker(string deviceFolder)
    {
        _gallery = Directory.CreateDirectory(Path.Combine(deviceFolder, "Pictures")).FullName;
        _camera = Directory.CreateDirectory(Path.Combine(deviceFolder, "Camera")).FullName;
    }

    public bool IsCaptureSupported => true;

    public Task<FileResult?> PickPhotoAsync(MediaPickerOptions? options = null) => Task.FromResult(Newest(_gallery, Photos, "gallery"));

    public Task<List<FileResult>> PickPhotosAsync(MediaPickerOptions? options = null) => Task.FromResult(Listed(Newest(_gallery, Photos, "gallery")));

    public Task<FileResult?> CapturePhotoAsync(MediaPickerOptions? options = null) => Task.FromResult(Newest(_camera, Photos, "camera"));

    public Task<FileResult?> PickVideoAsync(MediaPickerOptions? options = null) => Task.FromResult(Newest(_gallery, Videos, "gallery"));

    public Task<List<FileResult>> PickVideosAsync(MediaPickerOptions? options = null) => Task.FromResult(Listed(Newest(_gallery, Videos, "gallery")));

    public Task<FileResult?> CaptureVideoAsync(MediaPickerOptions? options = null) => Task.FromResult(Newest(_camera, Videos, "camera"));

    private static List<FileResult> Listed(FileResult? file) => file == null ? [] : [file];

    /// <summary>
    /// The newest file of the kind in the folder; none means the user backed out of the app.
    /// </summary>
    internal static FileResult? Newest(string folder, string[]? extensions, string app)
    {
        var file = new DirectoryInfo(folder).EnumerateFiles()
            .Where(f => extensions == null || extensions.Contains(f.Extension, StringComparer.OrdinalIgnoreCase))
            .OrderByDescending(f => f.LastWriteTimeUtc)
            .FirstOrDefault();
        DeviceOutput.Write(app, file == null ? $"nothing in {folder}; closed" : file.FullName);
        return file == null
            ? null
            : new FileResult(file.FullName, ContentTypes.GetValueOrDefault(file.Extension, "application/octet-stream"));
    }
}

/// <summary>
/// The system file picker over the device's Download folder. File types given as extensions narrow the
/// choice; MIME types are matched through the extensions that have them.
/// </summary>
public sealed class DeviceFilePicker : IFilePicker
{
    private readonly string _downloads;

    public DeviceFilePicker(string deviceFolder)
    {
        _downloads = Directory.CreateDirectory(Path.Combine(deviceFolder, "Download")).FullName;
    }

    public Task<FileResult?> PickAsync(PickOptions? options = null) =>
        Task.FromResult(DeviceMediaPicker.Newest(_downloads, Extensions(options), "files"));

    public Task<IEnumerable<FileResult>?> PickMultipleAsync(PickOptions? options = null) =>
        Task.FromResult<IEnumerable<FileResult>?>(DeviceMediaPicker.Newest(_downloads, Extensions(options), "files") is { } file ? [file] : null);

    private static string[]? Extensions(PickOptions? options)
    {
        var types = options?.FileTypes?.Value?.ToList();
        if (types == null || types.Count == 0)
        {
            return null;
        }
        return types.SelectMany(type => type.StartsWith('.')
                ? [type]
                : DeviceMediaPicker.ContentTypes.Where(pair => pair.Value == type || (type.EndsWith("/*") && pair.Value.StartsWith(type[..^1]))).Select(pair => pair.Key))
            .ToArray();
    }
}
