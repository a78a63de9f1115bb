/*
 * Session Guid marked SensitiveData, with an integer position in a queue.
 */
using System;
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.DalmeNix.Model;

public class Session
{
    [SensitiveData]
    public Guid SessionId { get; set; }
    public int QueuePosition { get; set; }
}
