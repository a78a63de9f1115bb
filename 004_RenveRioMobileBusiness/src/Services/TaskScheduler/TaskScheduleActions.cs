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
}
