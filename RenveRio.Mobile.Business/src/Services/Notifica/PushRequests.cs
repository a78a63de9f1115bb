/*
 * Request bodies for push calls. PushChannelPayload and PushSubscriptionPayload both inherit
 * Language and add device name and model, the first with a channel and the second with a topic
 * name. PushChannelOnlyPayload carries only a channel.
 */
namespace RenveRio.Mobile.Business.Services.Notifica;

public class PushLanguagePayload
{
    public PushLang Language { get; set; }
}

public class PushChannelPayload : PushLanguagePayload
{
    public PushChannel Channel { get; set; }

    public string? DeviceName { get; set; }

    public string? DeviceModel { get; set; }
}

public class PushSubscriptionPayload : PushLanguagePayload
{
    public string? TopicName { get; set; }

    public string? DeviceName { get; set; }

    public string? DeviceModel { get; set; }
}

public class PushChannelOnlyPayload
{
    public PushChannel Channel { get; set; }
}
