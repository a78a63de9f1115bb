/*
 * Describes one push topic: name and display texts, nullable active and secured flags, a group key
 * with its display name, and an optional list of PushPrecondition entries.
 */
using System.Collections.Generic;

namespace RenveRio.Mobile.Business.Services.Notifica;

public class PushTopic
{
    public string? TopicName { get; set; }
    public string? DisplayName { get; set; }
    public string? DisplayDescription { get; set; }
    public bool? Active { get; set; }
    public bool? Secured { get; set; }
    public PushGroupType GroupKey { get; set; }
    public string? GroupDisplayName { get; set; }

    public IList<PushPrecondition>? Preconditions { get; set; }
}
