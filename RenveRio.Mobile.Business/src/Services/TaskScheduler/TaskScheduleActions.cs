namespace RenveRio.Mobile.Business.Services.TaskScheduler;

using System;

/// <summary>
/// None is 0, and both actions together equal 3.
/// </summary>
[Flags]
public enum TaskScheduleActions
{
    None = 0,
    PushSetDefaultChannel = 1 << 0,
    LinkMailpieceClientContent = 1 << 1,

    /// <summary>
    /// What the app retries when it loads: a pending push channel set-up. A pending mailpiece link is
    /// retried where mailpieces load.
    /// </summary>
    AppLoad = PushSetDefaultChannel,
}
