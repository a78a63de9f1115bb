// Host/device stand-in: the phone's share sheet, mail app, dialer and clipboard. What the app hands them
// is printed; the clipboard keeps its text.
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.ApplicationModel.DataTransfer;

namespace RenveRio.Host.Device;

/// <summary>
/// The share sheet: prints what the app shares.
/// </summary>
public sealed class DeviceShare : IShare
{
    public Task RequestAsync(ShareTextRequest request)
    {
        ArgumentNullException.ThrowIfNull(request);
        if (string.IsNullOrEmpty(request.Text) && string.IsNullOrEmpty(request.Uri))
        {
            throw new ArgumentException("Both the text and the address of the share request are empty.", nameof(request));
        }
        DeviceOutput.Write("share", string.Join(" | ", new[] { request.Title, request.Subject, request.Text, request.Uri }
            .Where(part => !string.IsNullOrEmpty(part))));
        return Task.CompletedTask;
    }

    public Task RequestAsync(ShareFileRequest request)
    {
        ArgumentNullException.ThrowIfNull(request?.File);
        return RequestAsync(new ShareMultipleFilesRequest(request.Title, [request.File]));
    }

    public Task RequestAsync(ShareMultipleFilesRequest request)
    {
        ArgumentNullException.ThrowIfNull(request);
        if (request.Files == null || request.Files.Count == 0)
        {
            throw new ArgumentException("The share request has no files.", nameof(request));
        }
        foreach (var file in request.Files)
        {
            DeviceOutput.Write("share", $"{request.Title} {file.FullPath}".Trim());
        }
        return Task.CompletedTask;
    }
}

/// <summary>
/// The mail app: prints the message the app composes.
/// </summary>
public sealed class DeviceEmail : IEmail
{
    public bool IsComposeSupported => true;

    public Task ComposeAsync(EmailMessage? message)
    {
        message ??= new EmailMessage();
        DeviceOutput.Write("email", $"to {string.Join(", ", message.To ?? [])}: {message.Subject}");
        if (!string.IsNullOrEmpty(message.Body))
        {
            DeviceOutput.Write("email", message.Body);
        }
        foreach (var attachment in message.Attachments ?? [])
        {
            DeviceOutput.Write("email", $"attached {attachment.FullPath}");
        }
        return Task.CompletedTask;
    }
}

/// <summary>
/// The dialer: prints the number the app dials.
/// </summary>
public sealed class DevicePhoneDialer : IPhoneDialer
{
    public bool IsSupported => true;

    public void Open(string number)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(number);
        DeviceOutput.Write("dialer", number);
    }
}

/// <summary>
/// The clipboard: keeps the last text put on it.
/// </summary>
public sealed class DeviceClipboard : IClipboard
{
    private string? _text;

    public bool HasText => !string.IsNullOrEmpty(_text);

    public event EventHandler<EventArgs>? ClipboardContentChanged;

    public Task SetTextAsync(string? text)
    {
        _text = text;
        DeviceOutput.Write("clipboard", text ?? string.Empty);
        ClipboardContentChanged?.Invoke(this, EventArgs.Empty);
        return Task.CompletedTask;
    }

    public Task<string?> GetTextAsync() => Task.FromResult(_text);
}
